/*
 * Keeps reusable pools of Unity GameObjects and Texture2D assets keyed by resource path, and
 * records per-path usage so pools can be warmed for a map later. Bare names without a slash become
 * paths through a name-to-path table filled by parseLibraryXML, so that table must be loaded
 * before such names resolve. spawn goes through createGameObject, which reuses an idle pooled
 * instance or instantiates a prefab cached in _resMap; despawn goes through gcGameObject, which
 * resets the object and parks it. Each spawn and despawn also adjusts a PreLoadBean in
 * _preLoadMap. A timer destroys objects and unloads textures that have sat idle past _maxGCTime,
 * and LoadScene or clearPool drops every pool and rebuilds the two persistent root objects.
 */
namespace VelteLix
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;
	using System.Xml;
	using System.Xml.Serialization;
	using UnityEngine;

	/// <summary>
	/// 对象池(池化管理的资源必需有唯一ID)
	/// </summary>
	public class GamePool : EventDispatcher
	{
		/// <summary>
		/// Lazily created singleton behind the instance property; every static helper in this class
		/// routes through it.
		/// </summary>
		private static GamePool _instance = null;

		//对象池GameObject
		private GameObject _poolGO = null;

		//对象池GameObject(暂存资源)
		private GameObject _poolTempGO = null;

		//保存对象的MAP
		private HashMap _poolMap = new HashMap();

		//按路径缓存已加载预制体的MAP
		private HashMap _resMap = new HashMap();

		//存放贴图的HashMap
		private HashMap _poolTexMap = new HashMap();

		//贴图对应hash
		private HashMap _textureMap = new HashMap();

		//library
		private HashMap _libraryMap = new HashMap();

		//timer
		private Timer _timer;

		//回收时间
		private float _maxGCTime = 180f;

		//场景名
		private string _lastSceneName = string.Empty;

		//preload hash
		private HashMap _preLoadMap;

		//NGUI Layer
		private int _nguiLayer;

		/// <summary>
		/// clearPool runs first because it creates the two root GameObjects that spawned and
		/// despawned objects are parented to. The NGUI layer index is cached for gcGameObject, and
		/// a Timer is started whose TIMER events drive the idle-expiry sweep in timerHandler.
		/// </summary>
		public GamePool()
		{
			this.clearPool();
			this._nguiLayer = LayerMask.NameToLayer("NGUI");
			this._timer = new Timer(3000, 0);
			this._timer.addEventListener(Events.TIMER, new Dispatcher.Method(this.timerHandler));
			this._timer.start();
			this._preLoadMap = new HashMap();
		}

		//本地化UI加载接口
		public static GameObject spawnLanguageItem(string itemName)
		{
			// Only names without a slash are localized; a name that already contains a path
			// returns null untouched. A bare name first tries the per-language item path, e.g.
			// "btn" with a language whose lowercased name is "en" gives "UI/language/en/item/btn",
			// and falls back to spawning the bare name through the library table.
			GameObject target = null;
			string resource = itemName;
			if (itemName.IndexOf("/") < 0)
			{
				string language = GameConstants.language.ToString().ToLower();
				resource = "UI/language/" + language + "/item/" + itemName;
				target = spawn(resource);
				if (target == null)
				{
					target = spawn(itemName);
				}
			}
			return target;
		}

		/// <summary>
		/// pool getGameObject
		/// </summary>
		/// <param name='prefabGo'>
		/// Prefab go.
		/// </param>
		/// <param name='parentPoolChild'>
		/// Parent pool child.
		/// </param>
		public static GameObject spawn(GameObject prefabGo, bool parentPoolChild = true)
		{
			if (prefabGo == null)
			{
				return null;
			}
			// A scene instance's name carries the "(Clone)" suffix, so stripping it lets an
			// instance or a prefab map to the same pool key, e.g. "Arrow(Clone)" becomes "Arrow".
			string resource = prefabGo.name.Replace("(Clone)", string.Empty);
			return spawn(resource, Vector3.zero, Quaternion.identity, parentPoolChild, prefabGo);
		}

		/// <summary>
		/// pool getGameObject
		/// </summary>
		/// <param name='prefabGo'>
		/// Prefab go.
		/// </param>
		/// <param name='pos'>
		/// Position.
		/// </param>
		/// <param name='rotation'>
		/// Rotation.
		/// </param>
		/// <param name='parentPoolChild'>
		/// Parent pool child.
		/// </param>
		public static GameObject spawn(GameObject prefabGo, Vector3 pos, Quaternion rotation, bool parentPoolChild = true)
		{
			if (prefabGo == null)
			{
				return null;
			}
			string resource = prefabGo.name.Replace("(Clone)", string.Empty);
			return spawn(resource, pos, rotation, parentPoolChild, prefabGo);
		}

		/// <summary>
		/// pool getGameObject
		/// </summary>
		/// <param name='resource'>
		/// Resource.(如: UI/Prefab/Particle/fanliZhiguang_KuaiXing_1)
		/// </param>
		/// <param name='parentPoolChild'>
		/// Parent pool child.
		/// </param>
		public static GameObject spawn(string resource, bool parentPoolChild = true)
		{
			return spawn(resource, Vector3.zero, Quaternion.identity, parentPoolChild, null);
		}

		/// <summary>
		/// pool getGameObject
		/// </summary>
		/// <param name='resource'>
		/// Resource.(如: UI/Prefab/Particle/fanliZhiguang_KuaiXing_1)
		/// </param>
		/// <param name='pos'>
		/// Position.
		/// </param>
		/// <param name='rotation'>
		/// Rotation.
		/// </param>
		/// <param name='parentPoolChild'>
		/// Parent pool child.
		/// </param>
		/// <param name='prefabGo'>
		/// Prefab go.(如果prefabGo不为空,场景中会使用它的材质和贴图.不必根据资源路径加载)
		/// </param>
		public static GameObject spawn(string resource, Vector3 pos, Quaternion rotation, bool parentPoolChild = true, GameObject prefabGo = null)
		{
			// World position and rotation are applied after createGameObject has reparented the
			// object, so they hold whichever parent was chosen.
			GameObject target = instance.createGameObject(resource, parentPoolChild, prefabGo);
			if (target == null)
			{
				return null;
			}
			target.transform.position = pos;
			target.transform.rotation = rotation;
			return target;
		}

		/// <summary>
		/// 检查是否为回收的game
		/// </summary>
		/// <param name='go'>
		/// Go.
		/// </param>
		public static bool inGCPool(GameObject go)
		{
			return instance.isGC(go);
		}
        
		/// <summary>
		/// despawn
		/// </summary>
		/// <param name='go'>
		/// Go.
		/// </param>
		public static void despawn(GameObject go)
		{
			instance.gcGameObject(go);
		}

		public void clearPool()
		{
			// Destroying the old roots also destroys every child parked or spawned under them. The
			// new roots are marked DontDestroyOnLoad so pooled objects survive scene changes until
			// the next clear. _libraryMap and _preLoadMap are not cleared here.
			Debug.Log("=====GamePool.clearPool======");
			//如果存在则先移除
			if (_poolGO != null)
			{
				MonoBehaviour.Destroy(_poolGO);
				this._poolGO = null;
			}
			if (_poolTempGO != null)
			{
				MonoBehaviour.Destroy(_poolTempGO);
				this._poolTempGO = null;
			}

			_poolGO = new GameObject();
			this._poolGO.name = "GamePool";
			MonoBehaviour.DontDestroyOnLoad(_poolGO);
			_poolTempGO = new GameObject();
			this._poolTempGO.name = "GamePoolTemp";
			MonoBehaviour.DontDestroyOnLoad(_poolTempGO);

			this._poolMap.clear();
			this._resMap.clear();
			this._poolTexMap.clear();
			this._textureMap.clear();
		}

		/// <summary>
		/// get GamePool
		/// </summary>
		public static GamePool instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new GamePool();
				}
				return _instance;
			}
		}

		/// <summary>
		/// getGamePool GameObject
		/// </summary>
		public GameObject getGamePool()
		{
			return _poolGO;
		}

		/// <summary>
		/// getTempGamePool GameObject
		/// </summary>
		public GameObject getTempGamePool()
		{
			return _poolTempGO;
		}

		private void SavePreLoadMap()
		{
			// Nothing is written before a scene has been recorded by LoadScene or while no usage
			// has been tracked.
			if (this._lastSceneName == string.Empty || this._preLoadMap.count == 0) return;
			//有一场景在5-1~~7-2之间，故使用indexOf,而不用lastIndexOf
			if (this._lastSceneName.IndexOf("scene_") < 0) return; 
			// The file name is keyed by the current map ID, matching the "GamePoolPreLoad_" +
			// mapID name that PreLoadBattleResource looks for under config/pool.
			string mapID = CommonFunction.currentMapID + string.Empty;
			List<PreLoadBean> l = new List<PreLoadBean>();
			PreLoadBean preLoadBean = null;
			Hashtable hash = this._preLoadMap.getInstance();
			foreach (DictionaryEntry item in hash)
			{
				preLoadBean = item.Value as PreLoadBean;
				if (preLoadBean == null) continue;
				// Only maxCount, the peak of simultaneously active instances, is meant to persist;
				// the live count is zeroed in the saved data.
				preLoadBean.count = 0;
				l.Add(preLoadBean);
			}
			TextWriter streamWriter = new StringWriter();
			XmlSerializer serializer = new XmlSerializer(typeof(List<PreLoadBean>));
			serializer.Serialize(streamWriter, l);
			string path = Application.persistentDataPath + "/GamePoolPreLoad_" + mapID + ".xml";
			string xml = streamWriter.ToString();
			// StringWriter reports UTF-16, so the serializer writes an encoding declaration of
			// utf-16; it is relabelled utf-8 before the text is written to disk.
			xml = xml.Replace("utf-16", "utf-8");
			CommonFunction.WriteFile(path, xml, false);
			Debug.Log(path + "\n" + xml);
		}

		public void LoadScene(string sceneName)
		{
			// Empty names are ignored and leave all pools intact. Otherwise unused assets are
			// released and a managed GC runs before the usage map is reset, the new scene name is
			// recorded, and clearPool destroys both roots with their children.
			if (sceneName == string.Empty) return;
			Resources.UnloadUnusedAssets();
			GC.Collect();
			this._preLoadMap.clear();
			this._lastSceneName = sceneName;
			this.clearPool();
		}

		/// <summary>
		/// Coroutine that warms the pool for a map from a saved list of PreLoadBean entries. It
		/// spawns each resource enough times to reach its recorded peak and then despawns the
		/// instances at once, leaving them idle in _poolMap for later spawns.
		/// </summary>
		public IEnumerator PreLoadBattleResource(string mapID)
		{
			List<PreLoadBean> preLoadList;
			List<GameObject> goTempList = null;
			PreLoadBean preLoadBean = null;
			if (mapID == string.Empty)
			{
				Debug.Log("PreLoadBattleResource mapID is null");
				yield break;
			}
			TextAsset preLoadText = (TextAsset)SceneTools.LoadResources("config/pool/GamePoolPreLoad_" + mapID, typeof(TextAsset));
			if (preLoadText == null)
			{
				Debug.Log("PreLoadBattleResource preLoadText is null");
				yield break;
			}
			string xml = preLoadText.ToString();
			if (xml == string.Empty)
			{
				Debug.Log("PreLoadBattleResource xml is null");
				yield break;
			}
			goTempList = new List<GameObject>();
			XmlSerializer ser = new XmlSerializer(typeof(List<PreLoadBean>));
			MemoryStream memStream = new MemoryStream(Encoding.UTF8.GetBytes(xml));
			preLoadList = ser.Deserialize(memStream) as List<PreLoadBean>;
			for (int i = 0; i <= preLoadList.Count - 1; i++)
			{
				preLoadBean = preLoadList[i];
				if (preLoadBean == null || preLoadBean.libraryName == string.Empty)
				{
					continue;
				}
				// Asset-prefab, scene-item and battle-UI entries are never preloaded from this
				// list.
				if (preLoadBean.libraryName.IndexOf("AssetPrefab") >= 0)
				{
					continue;
				}
				if (preLoadBean.libraryName.IndexOf("SceneItem_") >= 0)
				{
					continue;
				}
				if (preLoadBean.libraryName.IndexOf("BattleSceneUI") >= 0)
				{
					continue;
				}
				preLoadBean.count = 0;
				// Waiting between entries spreads instantiation cost across frames instead of
				// stalling one frame.
				yield return new WaitForSeconds(0.05f);
				goTempList.Clear();
				// The target is the recorded peak minus instances already idle in the pool,
				// clamped to 1..10. For example maxCount 7 with 3 idle spawns 4, maxCount 2 with 5
				// idle gives -3 and still spawns 1, and maxCount 25 with 0 idle spawns 10.
				int maxCount = preLoadBean.maxCount - resourceCount(preLoadBean.libraryName);
				maxCount = Mathf.Clamp(maxCount, 1, 10);
				for (int j = 0; j < maxCount; j++)
				{
					GameObject go = spawn(preLoadBean.libraryName);
					if (go == null)
					{
						Debug.Log("preload go is null, name:" + preLoadBean.libraryName);
						continue;
					}
					goTempList.Add(go);
				}
				// Despawning only after all spawns forces distinct new instances; despawning
				// inside the first loop would let each spawn reuse the same object.
				for (int j = 0; j < goTempList.Count; j++)
				{
					GameObject go = goTempList[j];
					despawn(go);
				}
				goTempList.Clear();
			}
			Debug.Log("PreLoadBattleResource end");
		}

		/// <summary>
		/// 预载数据+
		/// </summary>
		/// <param name="resourcePath"></param>
		private void AddResourceCount(string resourcePath)
		{
			// Called on every successful spawn. count tracks instances currently out of the pool
			// for this path, and maxCount keeps its highest value, e.g. three spawns then one
			// despawn then two spawns raise maxCount to 4.
			if (resourcePath == string.Empty) return;
			PreLoadBean preLoadBean = (PreLoadBean)this._preLoadMap.get(resourcePath);
			if (preLoadBean == null)
			{
				preLoadBean = new PreLoadBean();
				this._preLoadMap.put(resourcePath, preLoadBean);
			}
			preLoadBean.count++;
			preLoadBean.libraryName = resourcePath;
			if (preLoadBean.maxCount < preLoadBean.count)
			{
				preLoadBean.maxCount = preLoadBean.count;
			}
		}

		/// <summary>
		/// 预载数据-
		/// </summary>
		/// <param name="resourcePath"></param>
		private void DelResourceCount(string resourcePath)
		{
			// Called on each pooled despawn; it lowers the live count but never lowers maxCount,
			// so the peak survives for SavePreLoadMap.
			if (resourcePath == string.Empty) return;
			PreLoadBean preLoadBean = (PreLoadBean)this._preLoadMap.get(resourcePath);
			if (preLoadBean == null)
			{
				preLoadBean = new PreLoadBean();
				this._preLoadMap.put(resourcePath, preLoadBean);
			}
			preLoadBean.count--;
			preLoadBean.libraryName = resourcePath;
		}

		public static int getActiveResourceCount(GameObject prefabGo)
		{
			if (prefabGo == null)
			{
				return 0;
			}
			string resource = prefabGo.name.Replace("(Clone)", string.Empty);
			return getActiveResourceCount(resource, prefabGo);
		}

		/// <summary>
		/// 获取活动的对象数
		/// </summary>
		/// <param name='resource'>
		/// Resource.
		/// </param>
		public static int getActiveResourceCount(string resource, GameObject prefabGo = null)
		{
			return instance.getPreloadMapActiveCount(resource, prefabGo);
		}

		public int getPreloadMapActiveCount(string resource, GameObject prefabGo = null)
		{
			// Path resolution mirrors createGameObject, including the "AssetPrefab/" fallback when
			// a prefab is given, so the key matches the one AddResourceCount used. The result is
			// spawns minus despawns for that path since the last LoadScene, or 0 if untracked.
			string path = string.Empty;
			if (resource == string.Empty || resource == null)
			{
				return 0;
			}
			if (resource.IndexOf("/") < 0)
			{
				path = getLibraryPath(resource);
				if (prefabGo != null && path == string.Empty)
				{
					path = "AssetPrefab/" + resource;
				}
			}
			else
			{
				path = resource;
			}
			PreLoadBean preLoadBean = (PreLoadBean)this._preLoadMap.get(path);
			if (preLoadBean == null)
			{
				return 0;
			}
			return preLoadBean.count;
		}

		/// <summary>定时器</summary>
		private void timerHandler(Events evt)
		{
			// Sweeps both pools for entries idle longer than _maxGCTime. Work per tick is capped:
			// a list stops being scanned once more than gc_dt (3) has passed on
			// TimeUtil.currentTimeMillis or 10 items have been freed, and later lists then stop at
			// their first non-null entry because the limit still holds.
			ArrayList keys = this._poolMap.getKeyList();
			try
			{
				long startTime = TimeUtil.currentTimeMillis();
				long gc_dt = 3;
				int maxCount = 10;
				int count = 0;
				//================= GameObject对象池 ===================
				keys = this._poolMap.getKeyList();
				int len = keys.Count;
				for (int i = 0; i < len; i++)
				{
					List<GameObject> l = (List<GameObject>)this._poolMap.get(keys[i]);
					if (l == null) continue;
					for (int j = 0; j < l.Count; j++)
					{
						GameObject go = l[j];
						if (go == null) continue;
						if (TimeUtil.currentTimeMillis() - startTime > gc_dt || count >= maxCount)
						{
							break;
						}
						SaveData saveData = go.GetComponent<SaveData>();
						if (saveData == null)
						{
							continue;
						}
						// Active objects carry lastGCTime 0, set by createGameObject, so only
						// objects parked by gcGameObject can expire.
						if (this.getTimer() - saveData.lastGCTime > this._maxGCTime && saveData.lastGCTime > 0)
						{
							l.Remove(go);
							destoryGO(go);
							count++;
						}
					}
				}
				//================= Texture对象池 ===================
				keys = this._poolTexMap.getKeyList();
				len = keys.Count;
				for (int i = 0; i < len; i++)
				{
					List<TexturePoolBean> l = (List<TexturePoolBean>)this._poolTexMap.get(keys[i]);
					if (l == null) continue;
					for (int j = 0; j < l.Count; j++)
					{
						TexturePoolBean texturePoolBean = l[j];
						if (texturePoolBean == null) continue;
						if (TimeUtil.currentTimeMillis() - startTime > gc_dt || count >= maxCount)
						{
							break;
						}
						// An expired texture is dropped from both maps and unloaded, so a later
						// getTexture for that path loads it again.
						if (this.getTimer() - texturePoolBean.lastGCTime > this._maxGCTime && texturePoolBean.lastGCTime > 0)
						{
							l.Remove(texturePoolBean);
							this._textureMap.remove(texturePoolBean.texture);
							Resources.UnloadAsset(texturePoolBean.texture);
							texturePoolBean.texture = null;
							texturePoolBean = null;
							count++;
						}
					}
				}
			}
			catch (Exception err)
			{
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
		}

		/// <summary>回收内存</summary>
		public void gc()
		{
			Debug.Log("GamePool GC");
			Resources.UnloadUnusedAssets();
			GC.Collect();
		}

		/// <summary>删除GO</summary>
		private void destoryGO(GameObject go)
		{
			// The object's data is cleared before Destroy; failures are logged so one bad object
			// does not abort the timer sweep.
			SaveData saveData = null;
			try
			{
				saveData = go.GetComponent<SaveData>();
				if (saveData != null && saveData.data != null)
				{ 
					saveData.data.clear(); 
				}
				MonoBehaviour.Destroy(go);
			}
			catch (Exception err)
			{
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
		}

		/// <summary>
		/// pool createGameObject
		/// </summary>
		/// <param name='prefabGo'>
		/// Prefab go.
		/// </param>
		/// <param name='parentPoolChild'>
		/// Parent pool child.
		/// </param>
		public GameObject createGameObject(GameObject prefabGo, bool parentPoolChild = true)
		{
			if (prefabGo == null)
			{
				return null;
			}
			string resource = prefabGo.name.Replace("(Clone)", string.Empty);
			return createGameObject(resource, parentPoolChild, prefabGo);
		}

		/// <summary>
		/// pool createGameObject
		/// </summary>
		/// <param name='resource'>
		/// Resource.(如: UI/Prefab/Particle/fanliZhiguang_KuaiXing_1)
		/// </param>
		/// <param name='parentPoolChild'>
		/// Parent pool child.
		/// </param>
		/// <param name='prefabGo'>
		/// Prefab go.
		/// </param>
		public GameObject createGameObject(string resource, bool parentPoolChild = true, GameObject prefabGo = null)
		{
			// Bare names resolve through the library table; if none is found and a prefab was
			// supplied, the key becomes "AssetPrefab/" plus the name and isAssetPath is set. Names
			// containing a slash are used as paths directly. An unresolved name returns null.
			GameObject go = null;
			string path = string.Empty;
			SaveData saveData = null;
			bool isAssetPath = false;
			try
			{
				if (resource == string.Empty || resource == null)
				{
					return go;
				}
				if (resource.IndexOf("/") < 0)
				{
					path = getLibraryPath(resource);
					if (prefabGo != null && path == string.Empty)
					{
						path = "AssetPrefab/" + resource;
						isAssetPath = true;
					}
				}
				else
				{
					path = resource;
				}
				if (path == string.Empty || path == null)
				{
					Debug.Log(path + " is null, resource:" + resource);
					return go;
				}
				List<GameObject> l = (List<GameObject>)this._poolMap.get(path);
				if (l == null)
				{
					l = new List<GameObject>();
					this._poolMap.put(path, l);
				}
				// The first idle instance is reused. A destroyed entry compares equal to null in
				// Unity, so it is removed and a fresh instance is created instead.
				if (l.Count > 0)
				{
					go = l[0];
					if (go == null)
					{
						l.RemoveAt(0);
						Debug.Log("GamePool index 0, go is null");
					}
					l.Remove(go);
				}
				if (go == null)
				{
					go = this.createNewGameObject(path, prefabGo);
					if (go == null)
					{
						return null;
					}
				}
				// Counted only once an instance really exists, whether reused or new.
				this.AddResourceCount(path);
				saveData = go.GetComponent<SaveData>();
				if (saveData != null)
				{
					// Clears the parked state and restores the collider and active flags captured
					// at creation, undoing the SetActive(false) from gcGameObject.
					saveData.gc = false;
					saveData.lastGCTime = 0;
					if (go.collider != null)
					{
						go.collider.enabled = saveData.colliderEnabled;
					}
					if (go.activeSelf != saveData.objectActive)
					{
						go.SetActive(saveData.objectActive);
					}
				}
				// Setting transform.parent keeps the world position, so the local position is
				// saved and reapplied to keep it unchanged under the new parent.
				Vector3 pos = go.transform.localPosition;
				if (isAssetPath)
				{
					// Prefabs reached only through the "AssetPrefab/" fallback get a
					// SceneSetShader component if they lack one.
					SceneSetShader shader = go.GetComponent<SceneSetShader>();
					if (shader == null)
					{
						shader = go.AddComponent<SceneSetShader>();
					}
				}
				// With parentPoolChild the object lives under GamePoolTemp and is destroyed by the
				// next clearPool; otherwise it goes to the scene root.
				if (parentPoolChild)
				{
					go.transform.parent = this._poolTempGO.transform;
				}
				else
				{
					go.transform.parent = null;
				}
				go.transform.localPosition = pos;
			}
			catch (Exception err)
			{
				Debug.Log("Error:" + path + " , " + resource + "\n" + err.Message + "\n" + err.StackTrace);
			}
			return go;
		}

		/// <summary>
		/// resetColor
		/// </summary>
		public void resetColor(GameObject go)
		{
			// Restores each child renderer's material color recorded by saveColor, keyed by the
			// renderer's GameObject. Renderers with no recorded color are skipped, and an object
			// without SaveData is left active once it has been activated.
			if (go == null)
			{
				return;
			}
			if (!go.activeSelf)
			{
				go.SetActive(true);
			}
			SaveData saveData = go.GetComponent<SaveData>();
			if (saveData == null)
			{
				return;
			}
			Renderer renderer;
			Color defaultColor;
			Renderer[] renders = go.GetComponentsInChildren<Renderer>();
			if (renders != null && renders.Length > 0)
			{
				for (int i = 0; i < renders.Length; i++)
				{
					renderer = renders[i];
					if (renderer == null)
					{
						continue;
					}
					if (!saveData.colorMap.contains(renderer.gameObject))
					{
						continue;
					}
					defaultColor = (Color)saveData.colorMap.get(renderer.gameObject);
					if (renderer.material != null && renderer.material.HasProperty("_Color"))
					{
						GameUtil.changeColor(renderer.gameObject, defaultColor, 0);
					}
				}
			}
			// An object with SaveData is left inactive, even if it was active on entry.
			go.SetActive(false);
		}

		/// <summary>
		/// saveColor
		/// </summary>
		public void saveColor(GameObject go)
		{
			// Activates the object, then records the current material color of every child
			// renderer whose material has a _Color property into SaveData.colorMap. The object
			// stays active afterwards.
			if (go == null)
			{
				return;
			}
			if (!go.activeSelf)
			{
				go.SetActive(true);
			}
			SaveData saveData = go.GetComponent<SaveData>();
			if (saveData == null)
			{
				return;
			}
			Renderer renderer;
			Color defaultColor;
			Renderer[] renders = go.GetComponentsInChildren<Renderer>();
			if (renders != null && renders.Length > 0)
			{
				for (int i = 0; i < renders.Length; i++)
				{
					renderer = renders[i];
					if (renderer == null)
					{
						continue;
					}
					defaultColor = Color.white;
					if (renderer.material != null && renderer.material.HasProperty("_Color"))
					{
						defaultColor = renderer.material.color;
						saveData.colorMap.put(renderer.gameObject, new Color(defaultColor.r, defaultColor.g, defaultColor.b, defaultColor.a));
					}
				}
			}
		}

		/// <summary>
		/// isGC
		/// </summary>
		/// <returns>
		/// The GC.
		/// </returns>
		/// <param name='go'>
		/// Go.
		/// </param>
		public bool isGC(GameObject go)
		{
			// True only when the object's SaveData path resolves to a pool list that currently
			// holds this exact instance, meaning it is parked and not in use. Errors are logged
			// and reported as false.
			try
			{
				if (go == null)
				{
					return false;
				}
				SaveData saveData = go.GetComponent<SaveData>();
				if (saveData == null)
				{
					return false;
				}
				string path = StringUtil.chgSpace(saveData.libraryName);
				if (path.IndexOf("/") < 0)
				{
					path = getLibraryPath(path);
				}
				List<GameObject> l = (List<GameObject>)this._poolMap.get(path);
				if (l == null || l.Count == 0)
				{
					return false;
				}
				if (l.Contains(go))
				{
					return true;
				}
			}
			catch (Exception err)
			{
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
			return false;
		}

		/// <summary>
		/// resourceCount
		/// </summary>
		/// <returns>
		/// The count.
		/// </returns>
		/// <param name='resource'>
		/// Resource.
		/// </param>
		public int resourceCount(string resource)
		{
			// Counts idle instances parked for a resource, not active ones; unresolved names and
			// empty pools give 0.
			string path = string.Empty;
			if (resource.IndexOf("/") < 0)
			{
				path = getLibraryPath(resource);
			}
			else
			{
				path = resource;
			}
			if (path == string.Empty || path == null)
			{
				return 0;
			}
			List<GameObject> l = (List<GameObject>)this._poolMap.get(path);
			if (l == null || l.Count == 0)
			{
				return 0;
			}
			return l.Count;
		}

		/// <summary>
		/// 回收游戏对象
		/// </summary>
		public void gcGameObject(GameObject go)
		{
			try
			{
				// The two pool roots are never pooled.
				if (go == null || go == this._poolTempGO || go == this._poolGO)
				{
					return;
				}

				// Objects without SaveData, objects not created by the pool, and objects carrying
				// a Weapon component are destroyed instead of parked.
				SaveData saveData = go.GetComponent<SaveData>();
				if (saveData == null)
				{
					MonoBehaviour.Destroy(go);
					Debug.Log("gc saveData is null, name:" + go.name);
					return;
				}

				// 只回收池生成的对象
				if (!saveData.fromGamePool)
				{
					MonoBehaviour.Destroy(go);
					Debug.Log("gc fromGamePool is false : " + saveData.ID);
					return;
				}

				if (go.GetComponent<Weapon>() != null)
				{
					MonoBehaviour.Destroy(go);
					Debug.Log("gc is player name : " + go.name);
					return;
				}

				// The timestamp marks when idling began; timerHandler compares it with getTimer()
				// against _maxGCTime.
				saveData.lastGCTime = this.getTimer();
				saveData.data.clear();
				saveData.gc = true;
				string path = saveData.libraryName;
				if (path == string.Empty)
				{
					path = saveData.libraryName;
				}
				if (path.IndexOf("/") < 0)
				{
					path = getLibraryPath(path);
				}
				List<GameObject> l = (List<GameObject>)this._poolMap.get(path);
				if (l == null)
				{
					l = new List<GameObject>();
					this._poolMap.put(path, l);
				}
				// A second despawn of an already parked object is logged and ignored, so the live
				// count is not lowered twice.
				if (l.Contains(go))
				{
					Debug.Log("已经回收游戏对象:" + go.name);
					return;
				}
				else
				{
					l.Add(go);
				}
				this.DelResourceCount(path);
				saveData.data.clear();
				if (this._poolGO != null)
				{
					// Inactive objects and NGUI-layer objects go to the scene root instead of
					// under GamePool. Root objects are outside the DontDestroyOnLoad roots, so a
					// scene change can destroy them while they stay listed; createGameObject
					// discards such null entries.
					if (!go.activeSelf || go.layer == this._nguiLayer)
					{
						go.transform.parent = null;
					}
					else
					{
						go.transform.parent = this._poolGO.transform;
					}
				}
				// Rotation and scale go back to the values captured in createNewGameObject before
				// the object is deactivated.
				go.transform.rotation = Quaternion.Euler(saveData.rotation);
				go.transform.localScale = saveData.scale;
				go.SetActive(false);
			}
			catch (Exception err)
			{
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
		}

		/// <summary>创建对象</summary>
		private GameObject createNewGameObject(string resourcePath, GameObject prefabGo = null)
		{
			// Instantiates a fresh copy for a pool path and stamps it with the SaveData that
			// gcGameObject and createGameObject rely on. The base prefab is cached in _resMap per
			// path; on first use it comes from prefabGo if given, else from
			// SceneTools.LoadResources.
			MeshRenderer meshRenderer = null;
			GameObject go;
			try
			{
				GameObject basePrefab = (GameObject)this._resMap.get(resourcePath);
				if (basePrefab == null)
				{
					if (prefabGo != null)
					{
						basePrefab = prefabGo;
					}
					else
					{
						basePrefab = SceneTools.LoadResources(resourcePath, typeof(GameObject)) as GameObject;
					}
					this._resMap.put(resourcePath, basePrefab);
				}
				if (basePrefab == null)
				{
					return null;
				}
				go = UnityEngine.Object.Instantiate(basePrefab) as GameObject;
				if (go == null)
				{
					return null;
				}
				meshRenderer = go.GetComponent<MeshRenderer>();
				if (meshRenderer != null)
				{
					meshRenderer.receiveShadows = false;
					meshRenderer.castShadows = false;
				}
				// Any SceneGameObjectData copied from the prefab is removed from the new instance.
				SceneGameObjectData sceneGameObjectData = go.GetComponent<SceneGameObjectData>();
				if (sceneGameObjectData != null)
				{
					MonoBehaviour.Destroy(sceneGameObjectData);
				}
				SaveData saveData = go.GetComponent<SaveData>();
				if (saveData == null)
				{
					saveData = go.AddComponent<SaveData>();
					// Only newly added SaveData gets an ID, taken from the shared SaveData.IDIndex
					// counter which is then incremented.
					saveData.ID = string.Empty + SaveData.IDIndex++;
				}
				saveData.libraryName = resourcePath;
				saveData.fromGamePool = true;
				saveData.rotation = go.transform.rotation.eulerAngles;
				if (go.collider != null)
				{
					saveData.colliderEnabled = go.collider.enabled;
				}
				// The active flag is captured before saveColor, which may activate the object, so
				// the recorded state is the prefab's own.
				saveData.objectActive = go.activeSelf;
				Vector3 scale = go.transform.localScale;
				saveData.scale = new Vector3(scale.x, scale.y, scale.z);
				this.saveColor(go);
			}
			catch (Exception err)
			{
				Debug.Log(err.Message + "\n" + err.StackTrace);
				return null;
			}
			return go;
		}

		/**
		 * 获取贴图
		 */
		public Texture2D getTexture(string resource)
		{
			string path;
			TexturePoolBean texturePoolBean;
			try
			{
				// Resolves the path as createGameObject does. An idle pooled texture is handed out
				// again; otherwise the texture is loaded and registered in _textureMap so
				// gcTexture can find its bean from the Texture alone.
				if (resource.IndexOf("/") < 0)
				{
					path = getLibraryPath(resource);
				}
				else
				{
					path = resource;
				}
				if (path == string.Empty || path == null)
				{
					Debug.Log(path + " is null, resource:" + resource);
					return null;
				}
				List<TexturePoolBean> l = (List<TexturePoolBean>)this._poolTexMap.get(path);
				if (l == null)
				{
					l = new List<TexturePoolBean>();
					this._poolTexMap.put(path, l);
				}
				if (l.Count > 0)
				{
					texturePoolBean = l[0];
					l.Remove(texturePoolBean);
				}
				else
				{
					Texture2D texture = SceneTools.LoadResources(path, typeof(Texture2D)) as Texture2D;
					if (texture == null)
					{
						Debug.Log("texture is null, path:" + path);
						return null;
					}
					texturePoolBean = new TexturePoolBean();
					texturePoolBean.resourcePath = path;
					texturePoolBean.texture = texture;
					this._textureMap.put(texturePoolBean.texture, texturePoolBean);
				}
			}
			catch (Exception err)
			{
				Debug.Log(err.Message + "\n" + err.StackTrace);
				return null;
			}
			return texturePoolBean.texture;
		}

		/// <summary>
		/// 回收贴图
		/// </summary>
		public void gcTexture(Texture texture)
		{
			try
			{
				if (texture == null)
				{
					return;
				}
				// Textures that did not come from getTexture have no bean and are ignored, as are
				// textures already parked.
				TexturePoolBean texturePoolBean = (TexturePoolBean)this._textureMap.get(texture);
				if (texturePoolBean == null)
				{
					return;
				}
				string path;
				string libraryName = StringUtil.chgSpace(texturePoolBean.resourcePath);
				if (libraryName.IndexOf("/") < 0)
				{
					path = getLibraryPath(libraryName);
				}
				else
				{
					path = libraryName;
				}
				if (path == null || path == string.Empty)
				{
					return;
				}
				List<TexturePoolBean> l = (List<TexturePoolBean>)this._poolTexMap.get(path);
				if (l == null)
				{
					l = new List<TexturePoolBean>();
					this._poolTexMap.put(path, l);
				}
				if (l.Contains(texturePoolBean))
				{
					return;
				}
				// Parking a texture starts its idle timer; timerHandler unloads it after
				// _maxGCTime.
				texturePoolBean.lastGCTime = this.getTimer();
				l.Add(texturePoolBean);
			}
			catch (Exception err)
			{
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
		}

		/// <summary>初始化配置文件</summary>
		public void parseLibraryXML()
		{
			//---------------------------
			// xml config parse
			//---------------------------
			try
			{
				Debug.Log("GamePool.parseLibraryXML");
				string name;
				string path;
				// Each child element of the root must carry name and path attributes; every name
				// maps to its path in _libraryMap. The resolver is set to null so no external
				// resources are fetched while parsing, and any error is logged and ends parsing.
				string xml = string.Empty + SceneTools.LoadResources("config/scene/library");
				XmlDocument xDoc = new XmlDocument();
				xDoc.XmlResolver = null;
				xDoc.LoadXml(xml);
				XmlNodeList nodes = xDoc.DocumentElement.ChildNodes;
				foreach (XmlElement element in nodes)
				{
					name = StringUtil.chgSpace(element.Attributes["name"].Value);
					path = StringUtil.chgSpace(element.Attributes["path"].Value);
					this._libraryMap.put(name, path);
				}
			}
			catch (Exception err)
			{
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
		}

		public string getLibraryPath(string libraryName)
		{
			// Concatenating with string.Empty turns a missing entry into an empty string, which
			// the callers test for as "not found".
			return string.Empty + this._libraryMap.get(libraryName);
		}
	}

	/// <summary>
	/// Pool entry for a texture obtained through getTexture, keyed by the texture in _textureMap.
	/// </summary>
	public class TexturePoolBean
	{
		/// <summary> 贴图 </summary>
		public Texture2D texture;
		/// <summary> 贴图路径 </summary>
		public string resourcePath = string.Empty;
		/// <summary> 上次回收时间 </summary>
		public float lastGCTime = 0;
	}

	/// <summary>
	/// Serializable so SavePreLoadMap and PreLoadBattleResource can round-trip a list of these
	/// through XmlSerializer.
	/// </summary>
	[System.Serializable]
	public class PreLoadBean
	{
		/// <summary>
		/// Highest number of instances of this resource out of the pool at once; used by
		/// PreLoadBattleResource as the warm-up target.
		/// </summary>
		public int maxCount = 0;
		/// <summary>
		/// Instances currently out of the pool; incremented on spawn and decremented on despawn.
		/// </summary>
		public int count = 0;
		/// <summary>
		/// Resolved pool path the counts belong to, passed back to spawn when preloading.
		/// </summary>
		public string libraryName = string.Empty;
	}
}
