using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Base of the views: the component holding a window's labels, sprites and buttons. Its layer puts
	/// the window in front of those of lower layers; addEvent makes a button's NGUI click run a method.
	/// </summary>
	public class MonoUIInterface : MonoBehaviour
	{
		public static int MiddleLayer = 1;
		public static int AlertLayer = 2;
		/// <summary>NGUI depth between two layers: a window of a higher layer is nearer the UI camera.</summary>
		private const float layerDepth = -100f;

		private int _layer;

		public int layer
		{
			get { return _layer; }
			set
			{
				_layer = value;
				Vector3 pos = transform.localPosition;
				pos.z = _layer * layerDepth;
				transform.localPosition = pos;
			}
		}

		public virtual void show()
		{
			gameObject.SetActive(true);
		}

		public virtual void hide()
		{
			gameObject.SetActive(false);
		}

		public void addEvent(GameObject go, string type, Dispatcher.Method method)
		{
			new GameContainer(null, go).addEventListener(type, method);
		}

		public void removeEvent(GameObject go, string type, Dispatcher.Method method)
		{
			new GameContainer(null, go).removeEventListener(type, method);
		}
	}
}
