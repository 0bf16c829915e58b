/*
 * Shows the loading screen while the next scene loads. When initialised, it picks a loading tip,
 * frees unused assets and starts loading GlobalPlayerInfo.nextLevelName. Higher-numbered "scene_"
 * levels are first read as an asset bundle from persistent storage. Each frame, Update spins two
 * images and steps the "Loading" label. It also attaches OnFinishInitScene to the battle scene's
 * BattleSceneManager, which is the only path that hides the screen.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using VelteLix;

namespace VelteLix
{
    public class LoadingModule : MonoModuleInterface
    {
        private LoadingView _root;//加载界面对象

        private static LoadingModule _instance = null;

        public static LoadingModule instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = ModuleManager.getModule("LoadingView", true) as LoadingModule;
                    _instance.init();
                }
                return _instance;
            }
        }
        /// <summary>
        /// When this is not set in the inspector, init fills it from CommonFunction.getUIRoot.
        /// </summary>
        public GameObject UIRoot;
        private AsyncOperation loadAsync;
        /// <summary>
        /// Becomes true once loadAsync reports done and is never reset here.
        /// </summary>
        private bool enableScripts = false;
        private float time;
        private BattleSceneManager _battleSceneManager;
        #region Serve function
        // Use this for initialization
        void Start()
        {
            init();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            _instance = null;
        }

        protected override bool init()
        {
            if (base.init() == false)
            {
                return false;
            }
            initWindow("LoadingView");
            _root = view as LoadingView;//载入页面
            _root.layer = MonoUIInterface.AlertLayer;
            if (UIRoot == null)
            {
                UIRoot = CommonFunction.getUIRoot();
            }
            monoInit();

            return true;
        }


        public override void show()
        {
            base.show();
        }

        public override void hide()
        {
            base.hide();
        }

        private void monoInit()
        {
            //check ipad
            if (CommonFunction.getiPhoneOriPad())
            {
                _root.BG.spriteName ="bg_loading_pad";
            }

            _root.TiShiLabel.text = StaticGameScripts.GetSceneScript("MainMenu").GetScript("TiShi");
            _root.ZhuShouLabel.text = StaticGameScripts.GetSceneScript("MainMenu").GetScript("ZhuShou");

            // On the NbPay channel, the SDK toolbar is hidden and the agent is flagged as starting
            // a battle.
            if(GlobalPlayerInfo.instance.payChannel == IAPPlugin.NbPay)
            {
                GameObject.Find("I91MobileAgent").GetComponent<NbSdkPayAgent>().HideNbToolBar();
                GameObject.Find("I91MobileAgent").GetComponent<NbSdkPayAgent>().StartBattleGame = true;
            }

            // Unloads unused assets and forces a collection before the new scene starts loading.
            Resources.UnloadUnusedAssets();
            GC.Collect();

            List<LoadingInfo> candLoadings = StaticGameData.LoadingInfoList;
            List<LoadingInfo> availableLoadings = new List<LoadingInfo>();
            LoadingInfo curLoading = null;

            // Entries with beginSceneID 0 are always available. Other entries are available only
            // if the player has unlocked them. An entry whose beginSceneID matches the current map
            // is unlocked, saved and chosen, and the search stops there.
            foreach (var loading in candLoadings)
            {
                if (loading.beginSceneID == 0)
                {
                    availableLoadings.Add(loading);
                }
                else
                {
                    if (PlayerStoreData.Instance.HasLoadingInfo(loading.id))
                    {
                        availableLoadings.Add(loading);
                    }
                    if (loading.beginSceneID == GlobalPlayerInfo.instance.currentMapID)
                    {
                        PlayerStoreData.Instance.avaliableLoadingInfoIDs.Add(loading.id);
                        PlayerStoreData.Instance.SaveData();
                        curLoading = loading;
                        break;
                    }
                }
            }

            if (curLoading == null)
                curLoading = availableLoadings[UnityEngine.Random.Range(0, availableLoadings.Count)];//Available
            _loadDesIndex = 1;
            TextScript describe = StaticGameScripts.GetSceneScript("LoadingDescribe");
            // The text keys combine the entry's type and index. Example: type 2 with describeIndex
            // 3 reads "name_2_3" and "describe_2_3".
            _root.TitleLabel.text = describe.GetScript("name_" + curLoading.type + "_" + curLoading.describeIndex);//加载的页面的题目
            _root.DescribeLabel.text = describe.GetScript("describe_" + curLoading.type + "_" + curLoading.describeIndex);

            _root.LoadingLabel.text = StaticGameScripts.GetSceneScript("MainMenu").GetScript("Loading" + _loadDesIndex);
            _lastChangeLoadDesTime = Time.time;
            GlobalPlayerInfo.instance.GetComponent<AudioSource>().Stop();
            string levelName = GlobalPlayerInfo.instance.nextLevelName;
            // What follows the first '_' is logged, and its number (0 for a name without one).
            Debug.Log("====Start load battle scene : " + levelName + "====" + this.name + "        " + StringUtil.chgInt(levelName.Substring(levelName.IndexOf('_') + 1)));
            Debug.Log(levelName.Substring(levelName.IndexOf('_') + 1));
            if (!GameData.isRelease)
            {
                GameData.alertScenePanelID = GameData.nativeStartDownloadSceneID;
            }
            else
            {
                GameData.alertScenePanelID = GameData.nativeStartDownloadSceneID;
            }
            // A name containing "scene_" whose segment after the first '_' is at or above
            // alertScenePanelID goes through the bundle loader. Example: "scene_305" with a
            // threshold of 300. That segment must parse as an integer, or int.Parse throws.
            if (levelName.Contains("scene_") && int.Parse(levelName.Split('_')[1]) >= GameData.alertScenePanelID)//需要更多资源的版本
            {
                StartCoroutine(LoadLevel(levelName));
            }
            else
            {
                loadAsync = SceneTools.LoadLevelAsync(levelName);
            }
            CommonFunction.HideAllRenderTextureRole();
        }

        private float _lastChangeLoadDesTime;
        private int _loadDesIndex = 1;
        /// <summary>
        /// Unloads any earlier scene bundle, including objects loaded from it. It then reads
        /// persistentDataPath/Version/levelName.unity synchronously, builds the bundle from the
        /// bytes and starts the scene load. The coroutine finishes within its first step.
        /// </summary>
        private IEnumerator LoadLevel(string levelName)
        {
            string path = Application.persistentDataPath + "/" + GameData.Version + "/" + levelName + ".unity";
            Debug.Log(path);
            if (SceneBundleManager.SceneBundle != null)
            {
                SceneBundleManager.SceneBundle.Unload(true);
            }
            byte[] bytes = FileUtils.readBytes(path);
            SceneBundleManager.SceneBundle = AssetBundle.CreateFromMemoryImmediate(bytes);
            loadAsync = SceneTools.LoadLevelAsync(levelName);
            yield break;
        }

        void Update()
        {

            #region 如果有大地图的话，等待大地图加载完成再执行加载界面关闭的动作
            // Searches by name every frame until the battle scene's BattleSceneManager exists. Hide
            // happens only through OnFinishInitScene.
            if (_battleSceneManager == null)
            {
                GameObject bsgo = GameObject.Find("BattleSceneManager");
                if (bsgo != null)
                {
                    _battleSceneManager = bsgo.GetComponent<BattleSceneManager>();
                }
            }

            if (_battleSceneManager)
            {
                // The callback is assigned again every frame once the manager is found.
                _battleSceneManager.OnInitializeFinished = OnFinishInitScene;
            }

            #endregion

            if (!enableScripts)
            {
                if (loadAsync != null && loadAsync.isDone)
                {
                    enableScripts = true;
                }
            }
            time += Time.deltaTime;

            float degreesPerSecond = 30f;
            // The two images spin in opposite directions at 30 degrees per second.
            _root.Animation1.transform.Rotate(0, 0, Time.deltaTime * degreesPerSecond, Space.World);
            _root.Animation2.transform.Rotate(0, 0, -Time.deltaTime * degreesPerSecond, Space.World);

            //动画效果Loading...
            if (Time.time - _lastChangeLoadDesTime > 1.5f)
            {
                _lastChangeLoadDesTime = Time.time;//需要的动画速度
                ++_loadDesIndex;
                if (_loadDesIndex > 4)
                {
                    _loadDesIndex = 4;
                }
                _root.LoadingLabel.text = StaticGameScripts.GetSceneScript("MainMenu").GetScript("Loading" + _loadDesIndex);
            }
        }

        public void OnFinishInitScene()
        {
            Debug.Log("OnFinishInitScene");
            hide();
        }

        /// <summary>
        /// Starts loading nextLevelName directly, without the bundle step, and replaces any earlier
        /// loadAsync.
        /// </summary>
        public void OnFinishDownloadAsset()
        {
            string levelName = GlobalPlayerInfo.instance.nextLevelName;
            loadAsync = SceneTools.LoadLevelAsync(levelName);
        }

        #endregion
    }

}
