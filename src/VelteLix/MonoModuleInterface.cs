using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Base of the UI modules: a component that drives one view (its window), shows and hides it,
	/// and dispatches events to its listeners. Each subclass keeps its own static instance, made
	/// through ModuleManager.getModule and cleared in OnDestroy.
	/// </summary>
	public class MonoModuleInterface : MonoBehaviour
	{
		private bool _inited = false;
		private EventDispatcher _dispatcher = new EventDispatcher();
		protected MonoUIInterface view;

		/// <summary>
		/// True the first time; false once the module has been set up, so the subclass's set-up runs
		/// once whether Start or the instance getter calls first.
		/// </summary>
		protected virtual bool init()
		{
			if (_inited)
			{
				return false;
			}
			_inited = true;
			return true;
		}

		/// <summary>Binds the module to its view: the component of that name on the module's object.</summary>
		protected void initWindow(string viewName)
		{
			view = GetComponent(ClassUtil.getClassType(viewName)) as MonoUIInterface;
		}

		public virtual void show()
		{
			if (view != null)
			{
				view.show();
			}
		}

		/// <summary>Hides the view, then dispatches VIEW_HIDE_COMPLETE.</summary>
		public virtual void hide()
		{
			if (view != null)
			{
				view.hide();
			}
			Events evt = new Events();
			evt.type = Events.VIEW_HIDE_COMPLETE;
			evt.target = this;
			_dispatcher.dispatch(evt);
		}

		protected virtual void OnDestroy()
		{
			ModuleManager.removeModule(this);
			_dispatcher.removeAllEvents();
		}

		public void addEventListener(string type, Dispatcher.Method method)
		{
			_dispatcher.addEventListener(type, method);
		}

		public void removeEventListener(string type, Dispatcher.Method method)
		{
			_dispatcher.removeEventListener(type, method);
		}
	}
}
