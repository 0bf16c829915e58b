/*
 * Singleton that loads scenes by name and keeps a record of the GameObjects added to the current
 * scene. enter stores the name, loads the level and schedules loadSceneDelay through BatchManager.
 * loadSceneDelay loads the A* walkable data and dispatches LOAD_SCENE_COMPLETE. The add, remove,
 * find and contains methods all work on the records of _sceneName, and they do nothing once that
 * name is empty. freeCurrentScene destroys the recorded objects, clears every record and empties
 * the name.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using VelteLix;

namespace VelteLix {
	public class SceneManager : EventDispatcher {
		/// <summary>
		/// Because of this default, addGo can record objects before enter is ever called; they are
		/// filed under this key.
		/// </summary>
		private string _sceneName = "CommonScene";
		/// <summary>
		/// A single Events instance is reused for every dispatch: its type is overwritten and
		/// scene_name is put again before each one.
		/// </summary>
		private Events _event;
		/// <summary>
		/// Maps a scene name to a HashMap whose "gamelist" entry is an ArrayList of per-object
		/// HashMaps with "gameobject", "name" and "libraryName" keys.
		/// </summary>
		private HashMap _sceneMap;
		private GameObject _sceneRootGameObject;
		public SceneManager() {
			init ();
		}

		private static SceneManager _instance = null;
		public static SceneManager instance {
			get {
				if (_instance == null) {
					_instance = new SceneManager ();
				}

				return _instance;
			}
		}

		private void init() {
			_event = new Events ();
			_sceneMap = new HashMap ();

			// Reuses an existing object named "Scene" if there is one. DontDestroyOnLoad keeps the
			// root across level loads; getCurrentSceneGO returns it.
			_sceneRootGameObject = GameObject.Find ("Scene");
			if (_sceneRootGameObject == null) {
				_sceneRootGameObject = new GameObject();
				_sceneRootGameObject.name = "Scene";
			}
			GameObject.DontDestroyOnLoad (_sceneRootGameObject);
		}

		public void enter(string sceneName) {
			try {
				// The name is set before loading, so the delayed completion handler and the error
				// event both report the requested scene, even if the load fails.
				_sceneName = sceneName;
				SceneTools.LoadLevel (sceneName);

				// Completion is not taken from the load itself: a BatchManager task calls
				// loadSceneDelay after a 0.1f delay.
				BatchManager.instance.addTask (null, loadSceneDelay, 0.1f);
			} catch (System.Exception error) {
				UnityEngine.Debug.Log (error.Message + '\n' + error.StackTrace);
				_event.type = VelteLix.Events.ERROR;
				_event.data.put ("scene_name", _sceneName);
				dispatch (_event);
			}
		}

		/// <summary>
		/// Runs as the BatchManager task. The walkable data is loaded before LOAD_SCENE_COMPLETE
		/// goes out, so listeners can rely on it.
		/// </summary>
		public void loadSceneDelay(Events evt) {
			UnityEngine.Debug.Log ("Load scene : " + _sceneName + " complete!");
			AStarManager.instance.loadSceneWalkable (_sceneName);
			
			_event.type = VelteLix.Events.LOAD_SCENE_COMPLETE;
			_event.data.put("scene_name", _sceneName);
			dispatch (_event);
		}

		public GameObject getCurrentSceneGO() {
			return _sceneRootGameObject;
		}
		
		public void freeCurrentScene() {
			try {
				// An empty name means freeCurrentScene has already run, or enter was given an
				// empty name.
				if (_sceneName == null || _sceneName == string.Empty) {
					return;
				}

				// Destroys each recorded object of the current scene, skipping null entries. It
				// then clears the whole map, including any records kept under other scene names.
				if (_sceneMap != null) {
					HashMap valueMap = _sceneMap.get (_sceneName) as HashMap;
					if (valueMap != null) {
						ArrayList gameList = (ArrayList)valueMap.get("gamelist");
						if (gameList != null) {
							for (int i = 0; i < gameList.Count; i++) {
								HashMap gameMap = (HashMap)gameList [i];
								if (gameMap == null) {
									continue;
								}

								GameObject gameObject = (GameObject)gameMap.get("gameobject");
								if (gameObject == null) {
									continue;
								}

								GameObject.Destroy(gameObject);
							}
						}
					}

					_sceneMap.clear();
				}

				// With the name empty, the other record methods return early until enter sets a
				// new name. Then the level named "Null" is loaded.
				_sceneName = string.Empty;
				SceneTools.LoadLevel ("Null");
			} catch (System.Exception error) {
				UnityEngine.Debug.Log (error.Message + '\n' + error.StackTrace);
			}
		}

		/// <summary>
		/// Collects the live objects whose recorded libraryName equals libName. libraryName is the
		/// object's name at the time addGo ran, so renaming the object later does not change the
		/// match. For example, if records hold "Tree", "Rock" and "Tree", findLibraryGo("Tree")
		/// returns two objects. With an empty name or no records the list is empty.
		/// </summary>
		public List<GameObject> findLibraryGo(string libName) {
			List<GameObject> list = null;
			HashMap valueMap = null;
			ArrayList gameList = null;
			HashMap gameMap = null;
			GameObject gameObject;

			try {
				string strSceneName = _sceneName;
				list = new List<GameObject> ();
				if (_sceneName == null || _sceneName == string.Empty) {
					return list;
				}

				valueMap = _sceneMap.get (_sceneName) as HashMap;
				if (valueMap == null) {
					return list;
				}

				gameList = (ArrayList)valueMap.get("gamelist");
				if (gameList == null) {
					return list;
				}

				int j, n;
				n = gameList.Count;
				for (j = 0; j < n; j++) {
					gameMap = gameList[j] as HashMap;
					if (gameMap == null) {
						UnityEngine.Debug.Log ("gameListMap is null, sceneName:" + strSceneName);
						continue;
					}

					// Concatenating with "" turns a missing entry into "", so such a record
					// matches only an empty libName.
					string strLibName = "" + gameMap.get("libraryName");
					gameObject = gameMap.get("gameobject") as GameObject;
					if (gameObject == null) {
						continue;
					}

					if (strLibName == libName) {
						list.Add (gameObject);
					}
				}
			} catch (System.Exception error) {
				UnityEngine.Debug.Log (error.Message + '\n' + error.StackTrace);
			}

			return list;
		}

		/// <summary>
		/// Matching entries are not removed. Their "gameobject" slot is set to null, so the list
		/// keeps its length and the other loops skip the entry. Each matched object is handed to
		/// GamePool.gcGameObject.
		/// </summary>
		public void removeGo(GameObject findGo) {
			HashMap valueMap = null;
			ArrayList gameList = null;
			HashMap gameMap = null;
			GameObject gameObject;

			try {
				string strSceneName = _sceneName;
				if (_sceneName == null || _sceneName == string.Empty) {
					return;
				}
		
				valueMap = _sceneMap.get (_sceneName) as HashMap;
				if (valueMap == null) {
					return;
				}
		
				gameList = (ArrayList)valueMap.get("gamelist");
				if (gameList == null) {
					return;
				}
		
				int j, n;
				n = gameList.Count;
				for (j = 0; j < n; j++) {
					gameMap = gameList[j] as HashMap;
					if (gameMap == null) {
						UnityEngine.Debug.Log ("gameListMap is null, sceneName:" + strSceneName);
						continue;
					}
		
					gameObject = gameMap.get("gameobject") as GameObject;
					if (gameObject == findGo) {
						gameMap.put("gameobject", null);
						GamePool.instance.gcGameObject(gameObject);
					}
				}
			} catch (System.Exception error) {
				UnityEngine.Debug.Log (error.Message + '\n' + error.StackTrace);
			}
		}
		
		/// <summary>
		/// Creates the scene entry and its gamelist on first use. Duplicates are not checked, so
		/// adding the same object twice gives two records.
		/// </summary>
		public void addGo(GameObject go) {
			HashMap valueMap = null;
			ArrayList gameList = null;
			HashMap gameMap = null;

			try {
				if (_sceneName == null || _sceneName == string.Empty) {
					return;
				}

				if (go == null) {
					return;
				}
				
				valueMap = _sceneMap.get (_sceneName) as HashMap;
				if (valueMap == null) {
					valueMap = new HashMap();
					_sceneMap.put (_sceneName, valueMap);
				}

				gameList = (ArrayList)valueMap.get("gamelist");
				if (gameList == null) {
					gameList = new ArrayList();
					valueMap.put("gamelist", gameList);
				}

				gameMap = new HashMap();
				gameMap.put ("gameobject", go);
				// Both name and libraryName take go.name at this moment.
				gameMap.put ("name", go.name);
				gameMap.put ("libraryName", go.name);
				gameList.Add (gameMap);

				// An existing SaveData is left untouched; only a newly added one is filled in,
				// with the object's current position, scale and rotation.
				SaveData saveData = go.GetComponent<SaveData>();
				if(saveData == null) {
					saveData = go.AddComponent<SaveData>();
					saveData.libraryName = go.name;
					saveData.name = go.name;
					saveData.position = go.transform.position; 
					saveData.scale = go.transform.localScale;
					saveData.rotation = go.transform.rotation.eulerAngles;
				}
			} catch (System.Exception error) {
				UnityEngine.Debug.Log (error.Message + '\n' + error.StackTrace);
			}
		}

		/// <summary>
		/// Compares by reference against the current scene's records. An entry cleared by removeGo
		/// no longer matches its old object.
		/// </summary>
		public bool containsGo(GameObject findGo) {
			HashMap valueMap = null;
			ArrayList gameList = null;
			HashMap gameMap = null;

			try {
				if (findGo == null) {
					UnityEngine.Debug.Log ("findGo is null");
					return false;
				}
				
				if (_sceneName == null || _sceneName == string.Empty) {
					UnityEngine.Debug.Log ("sceneName is null");
					return false;
				}

				valueMap = _sceneMap.get (_sceneName) as HashMap;
				if (valueMap == null) {
					return false;
				}

				gameList = (ArrayList)valueMap.get("gamelist");
				if (gameList == null) {
					return false;
				}

				int i, n;
				GameObject gameObject;
				n = gameList.Count;
				for (i = 0; i < n; i++) {
					gameMap = gameList[i] as HashMap;
					if (gameMap == null) {
						UnityEngine.Debug.Log ("gameListMap is null, sceneName:" + _sceneName);
						continue;
					}

					gameObject = gameMap.get("gameobject") as GameObject;
					if (gameObject == findGo) {
						return true;
					}
				}
			} catch (System.Exception error) {
				UnityEngine.Debug.Log (error.Message + '\n' + error.StackTrace);
			}

			return false;
		}

		public string sceneName {
			// Empty after freeCurrentScene; "CommonScene" before any enter.
			get { return _sceneName; }
		}
	}
}
