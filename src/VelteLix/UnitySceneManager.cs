/*
 * Singleton that loads a Unity scene by build index and reports its progress through events. enter
 * starts an additive or single asynchronous load, which _timer polls, dispatching PROCESS whenever
 * progress changes, or it does a synchronous load. In each mode, completion goes through
 * _delayTimer, which dispatches COMPLETE with progress 1 and the scene ID.
 */
using UnityEngine;

namespace VelteLix {
	public class UnitySceneManager : EventDispatcher {
		private AsyncOperation _async = null;
		private Timer _timer;
		private Events _event;
		private float _lastProgress;
		private Timer _delayTimer;
		/// <summary>
		/// -1 until enter is first called; it is sent as "sceneID" with every event.
		/// </summary>
		private int _sceneID = -1;

		public UnitySceneManager() {
			init ();
		}
			
		private static UnitySceneManager _instance = null;
		public static UnitySceneManager instance {
			get {
				if(_instance == null) {
					_instance = new UnitySceneManager();
				}

				return _instance;
			}
		}

		private void init() {
			// Set once, when the singleton is built, and applies to all later background loads.
			Application.backgroundLoadingPriority = ThreadPriority.BelowNormal;
			_event = new Events ();
			_timer = new Timer (100);
			_timer.addEventListener (Events.TIMER, timerHandler);

			_delayTimer = new Timer (1000);
			_delayTimer.addEventListener (Events.TIMER, delayTimerHandler);
		}

		private void delayTimerHandler(Events evt) {
			try {
				_delayTimer.stop();
				_event.type = Events.COMPLETE;
				_event.data.put("progress", 1);
				_event.data.put("sceneID", _sceneID);
				_async = null;
				dispatch (_event);
			} catch (System.Exception error) {
				UnityEngine.Debug.Log (error.Message + '\n' + error.StackTrace);
			}
		}

		private void timerHandler(Events evt) {
			float progress = 0;
			try {
				if (_async == null) {
					return;
				}

				// Polling stops here, but COMPLETE is not dispatched directly: it comes later from
				// the delay timer.
				if (_async.isDone) {
					_lastProgress = 1;
					_timer.stop ();
					_async = null;
					dispatchCompleteEvent();
				}
				else {
					progress = _async.progress;
					// PROCESS fires only when the value differs from the last one sent.
					if (_lastProgress != progress) {
						_event.type = Events.PROCESS;
						_event.data.put ("progress", progress);
						_event.data.put("sceneID", _sceneID);
						_lastProgress = progress;
						dispatch (_event);
					}
				}
			} catch (System.Exception error) {
				UnityEngine.Debug.Log (error.Message + '\n' + error.StackTrace);
			}
		}

		/// <summary>
		/// An unrecognised loadType loads nothing and dispatches nothing, but it still overwrites
		/// _sceneID.
		/// </summary>
		public void enter(int sceneID, string loadType) {
			// A call made while an asynchronous load is under way is ignored.
			if (_async != null) {
				return;
			}

			_sceneID = sceneID;
			if (loadType == SceneType.AdditiveAsync) {
				_async = Application.LoadLevelAdditiveAsync (sceneID);
				_timer.start ();
			}
			else if(loadType == SceneType.Async) {
				_async = Application.LoadLevelAsync (sceneID);
				_timer.start ();
			}
			else if (loadType == SceneType.Sync) {
				// The synchronous path never sets _async, so the guard above does not block a
				// following call.
				Application.LoadLevel (sceneID);
				dispatchCompleteEvent();
			}
		}

		private void dispatchCompleteEvent ()
		{
			// Resetting before starting restarts the full delay if this is called again while the
			// delay is running.
			_delayTimer.reset ();
			_delayTimer.start ();
		}

		public void setSceneXML(string sceneName, string xml) {
		}

		public void loadScene(string sceneName) {
		}
	}
}
