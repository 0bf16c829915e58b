using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// The one dispatcher that holds every ENTER_FRAME listener (its id is "Tick"). Each frame it
	/// dispatches ENTER_FRAME and runs the queued events. On first use it puts in place the object
	/// whose Update drives it, kept across scene loads.
	/// </summary>
	public class Tick : EventDispatcher
	{
		private static Tick _instance;
		private GameObject _driver;
		private Events _enterFrame;

		public Tick()
		{
			id = "Tick";
			_enterFrame = new Events();
			_enterFrame.type = Events.ENTER_FRAME;
			_enterFrame.target = this;
		}

		public static Tick instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new Tick();
				}
				if (_instance._driver == null)
				{
					_instance._driver = new GameObject("Tick");
					_instance._driver.AddComponent<TickUpdate>();
					Object.DontDestroyOnLoad(_instance._driver);
				}
				return _instance;
			}
		}

		private void update()
		{
			dispatch(_enterFrame);
			runMethod(Time.time);
		}

		private class TickUpdate : MonoBehaviour
		{
			private void Update()
			{
				Tick.instance.update();
			}
		}
	}
}
