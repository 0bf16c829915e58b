/*
 * Unity component that calls its listeners at once through a multicast delegate, unlike the queued
 * EventDispatcher. Each component owns one Events object, reused for every dispatch, whose type
 * and target are set through the type and container properties.
 */
using System;
using UnityEngine;

namespace VelteLix
{
	public class MonoEventDispatcher : MonoBehaviour
	{
		private GameContainer		_container;
		private Dispatcher			_dispatch = new Dispatcher();
		private Events				_events = new Events();

		public void addEventListener(Dispatcher.Method method)
		{
			if (_dispatch != null)
			{
				_dispatch.events += method;
			}
			else
			{
				Debug.Log("_dispatch is null");
			}
		}

		public void removeEventListener(Dispatcher.Method method)
		{
			if (_dispatch != null)
			{
				_dispatch.events -= method;
			}
			else
			{
				Debug.Log("_dispatch is null");
			}
		}

		public void dispatch()
		{
			if (_dispatch != null)
			{
				_dispatch.dispatch(_events);
			}
			else
			{
				Debug.Log("_dispatch is null");
			}
		}

		public GameContainer container
		{
			get{ return _container; }
			set{
				_container = value;
				_events.target = _container;
			}
		}

		public string type
		{
			set{ _events.type = value; }
			get{ return _events.type; }
		}

		public void destory(Component component)
		{
			_events.data.remove("container");
			_container = null;
			// After destory, addEventListener, removeEventListener and dispatch only log
			// "_dispatch is null".
			_events = null;
			_dispatch = null;
			UnityEngine.Object.Destroy(component);
		}
	}
}
