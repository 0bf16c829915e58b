/*
 * Runs the pre-battle task panel for a chosen map. ShowStartTaskBattle reads the map's task data
 * and picks a recommended weapon. It fills a LevelTaskPanelData and passes it to
 * ShowLevelTaskPanel, which copies it into the UI lists assigned in the inspector. The start
 * button waits for the hide to finish and then loads the "Loading" scene. The change button equips
 * the recommended gun if the player owns it, and otherwise buys it with gold or diamonds through
 * buyXuanGuanTuiJianGun and giveXuanGuanTuiJianGun. Those handlers read _levelTask, so
 * ShowStartTaskBattle must run before either button is pressed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace VelteLix
{
    public class LevelTaskStartModule : MonoModuleInterface
    {
        #region declare

        private Events _event;
        private LevelTaskStartView _root;
        private static LevelTaskStartModule _instance = null;

        /// <summary>
        /// The first access gets the module from ModuleManager and initialises it. OnDestroy clears
        /// the cache, so the next access fetches the module again.
        /// </summary>
        public static LevelTaskStartModule instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = ModuleManager.getModule("LevelTaskStartView", true) as LevelTaskStartModule;
                    _instance.init();
                }
                return _instance;
            }
        }
        /// <summary>
        /// These UI lists are set in the inspector and indexed by task index. Each one needs at
        /// least as many entries as the map has missions.
        /// </summary>
        public List<UILabel> TaskNumbers;
        public List<UILabel> TaskTokenCount;
        public List<UISprite> TaskMissionPics;
        public List<UITexture> PerfectPic;
        public List<UILabel> LevelMissionStrs;
        public List<UITexture> taskToken;
        public List<GameObject> TaskContents;
        /// <summary>
        /// Records the rows that show deactivated, so that hide can turn them back on.
        /// </summary>
        private List<GameObject> hiddenTaskContents = new List<GameObject>();
        private int discountPrice;
        private ItemPackData discountItem;
        private WeaponData discountWeapon;
        #endregion

        #region Serve function

        private MapTaskData maptaskData;
        private List<TaskData> playertaskData;
        private List<MissionData> missionData;
        private ItemData SaleItem;
        private WeaponData SaleWeapon;
        private WeaponData TuiJianWeapon;
        private LevelTaskPanelData _levelTask;
        private SelectLevelEventHandle _selectLevelEventHandle;

        private void Start()
        {
            init();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            _instance = null;
        }

        /// <summary>
        /// Builds the view on the middle layer and then wires up the buttons. It returns false and
        /// does nothing else when base.init fails.
        /// </summary>
        protected override bool init()
        {
            if (base.init() == false)
            {
                return false;
            }

            initWindow("LevelTaskStartView");
            _root = view as LevelTaskStartView;//载入页面
            _root.layer = MonoUIInterface.MiddleLayer;
            monoInit();
            Debug.Log("LevelTaskStartModule start");
            return true;
        }

        private void monoInit()
        {
            // A GameObject named "SelectLevelEventHandle" must exist in the scene when init runs.
            // Its component is later passed on to each LevelTaskPanelData.
            _selectLevelEventHandle = GameObject.Find("SelectLevelEventHandle").GetComponent<SelectLevelEventHandle>();
            _root.addEvent(_root.BtnCLOSE, Events.MOUSE_CLICK, closeClick);
            _root.addEvent(_root.BtnStart, Events.MOUSE_CLICK, LevelTaskStartClick);
            _root.addEvent(_root.Btn_Change, Events.MOUSE_CLICK, ChangeWUQIClick);
            _root.addEvent(_root.btnAutoFire, Events.MOUSE_CLICK, ImproveAutoFireClick);

        }

        private void closeClick(Events evt)
        {
            hide();
        }

        public override void show()
        {
            base.show();
            // Counts down from 3 to one above TaskMissionPics.Count and hides the row for each
            // slot that has no icon sprite. Example: with 1 sprite, i runs 3 and then 2, so
            // TaskContents[2] and TaskContents[1] are hidden and recorded.
            for (int i = 3; i > TaskMissionPics.Count; --i)
            {
                var go = TaskContents[i - 1];
                hiddenTaskContents.Add(go);
                go.SetActive(false);
            }
        }
        public override void hide()
        {
            base.hide();
            // Turns every row that show recorded back on, so the next show starts with all rows
            // active.
            for (int i = 0; i < hiddenTaskContents.Count; ++i)
            {
                hiddenTaskContents[i].SetActive(true);
            }
        }
        private void ImproveAutoFireClick(Events evt)
        {
            // Flips the stored auto-fire setting. The indicator sprite then follows the new value.
            if (PlayerStoreData.Instance.AutoFire)
            {
                PlayerStoreData.Instance.AutoFire = false;
            }
            else
            {
                PlayerStoreData.Instance.AutoFire = true;
            }
            _root.Tu_AutoFire.gameObject.SetActive(PlayerStoreData.Instance.AutoFire);
        }

        private void ChangeWUQIClick(Events evt)
        {
            // Records a change-gun analytics event before any branch runs, so the event is logged
            // whether the gun is owned or not.
            CommonFunction.gamePointHandle(GamePointState.CHANGE_GUN_COUNT);

            int tuijianGunId = _levelTask.TuiJianID;
            // If the player already owns the gun, this branch equips it, saves, despawns the
            // current player object and reloads through "Loading". Nothing is charged.
            if (PlayerStoreData.Instance.HasGun(tuijianGunId))
            {

                PlayerStoreData.Instance.SelectedChar.outfit.currentGunID = tuijianGunId;
                PlayerStoreData.Instance.SaveData();
                GameObject player = CommonFunction.getMainPlayer(true);
                if (player != null)
                {
                    GamePool.despawn(player);
                }
                SceneTools.LoadLevelAsync("Loading");
                return;
            }

            // When rechargeTwoAlert returns true, the player first sees a confirm dialog with the
            // price, and the purchase runs from BuyGunCallBack. Otherwise the purchase starts at
            // once.
            if (CommonFunction.rechargeTwoAlert())
            {
                WeaponData weaponData = StaticGameData.GetWeaponData(tuijianGunId);
                if (weaponData == null)
                {
                    return;
                }

                WeaponPriceData weaponPriceData = checkWeaponUnlock(weaponData);
                string confirmStr = StaticGameScripts.GetSceneScript("GiftName").GetScript("desBuyLabel");

                // A _buyType of 0 puts the gold currency name after the price in the "[1]"
                // placeholder, and 1 puts the diamond name. The weapon name is then appended and a
                // question mark added.
                if (weaponPriceData._buyType == 0)
                {
                    confirmStr = confirmStr.Replace("[1]", weaponPriceData._buyPrice + StaticGameScripts.GetSceneScript("MainMenu").GetScript("goldName"));
                }
                else if (weaponPriceData._buyType == 1)
                {
                    confirmStr = confirmStr.Replace("[1]", weaponPriceData._buyPrice + StaticGameScripts.GetSceneScript("MainMenu").GetScript("diamondName"));
                }
                confirmStr += weaponData.WeaponName;
                AlertModule.instance.confirm(confirmStr + "?", BuyGunCallBack, null);
            }
            else
            {
                buyXuanGuanTuiJianGun();
            }
        }
        private void BuyGunCallBack(Events evt)
        {
            // Runs the purchase after the player confirms. It passes false as showFlag, which the
            // shortfall path forwards to CommonFunction.buyMoney.
            buyXuanGuanTuiJianGun(false);
        }
        /// <summary>
        /// Gets the price and currency from checkWeaponUnlock. A _buyType of 0 pays in gold and any
        /// other value pays in diamonds. If the balance covers the price, the amount is deducted
        /// and the gun is handed over. If not, GameData.buyTypeGlobal is set to XuanGuanTuiJianGun
        /// and buyMoney is opened; its first argument is true for the diamond case.
        /// </summary>
        public void buyXuanGuanTuiJianGun(bool showFlag = true)
        {
            int tuijianGunId = _levelTask.TuiJianID;
            Debug.Log("tuijianGunId~~~~~~~~~~~~~~~~~~" + tuijianGunId);
            WeaponData weaponData = StaticGameData.GetWeaponData(tuijianGunId);
            if (weaponData == null)
            {
                return;
            }

            WeaponPriceData weaponPriceData = checkWeaponUnlock(weaponData);
            Debug.Log("weaponPriceData~~~~~~~~~~~~~~~~~~" + weaponPriceData._buyType + "       " + weaponPriceData._buyPrice);
            if (weaponPriceData._buyType == 0)
            {
                if (PlayerStoreData.Instance.Gold >= weaponPriceData._buyPrice)
                {
                    // setGold is given the negative price to deduct it. Example: with 800 gold and
                    // a price of 500, setGold(-500, ...) runs and then the gun is given.
                    PlayerStoreData.Instance.setGold(-weaponPriceData._buyPrice, PlayerStoreData.ConsumptionType.BuySelectLevelWeapon, "购买关卡界面推荐武器" + GameData.tuijianGunId);
                    giveXuanGuanTuiJianGun();
                }
                else
                {
                    GameData.buyTypeGlobal = BuyType.XuanGuanTuiJianGun;
                    CommonFunction.buyMoney(false, weaponData.WeaponName, weaponData.WeaponDescribe, showFlag);
                }
            }
            else
            {
                if (PlayerStoreData.Instance.Diamond >= weaponPriceData._buyPrice)
                {
                    PlayerStoreData.Instance.setDiamond(-weaponPriceData._buyPrice, PlayerStoreData.ConsumptionType.BuySelectLevelWeapon, "购买关卡界面推荐武器" + GameData.tuijianGunId);
                    giveXuanGuanTuiJianGun();
                }
                else
                {
                    GameData.buyTypeGlobal = BuyType.XuanGuanTuiJianGun;
                    CommonFunction.buyMoney(true, weaponData.WeaponName, weaponData.WeaponDescribe, showFlag);
                }
            }
        }

        /// <summary>
        /// Adds the recommended gun to the inventory, equips it and raises Counter.OnGetWeapon.
        /// Data is saved before the player object is despawned and the "Loading" scene is reloaded.
        /// </summary>
        public void giveXuanGuanTuiJianGun()
        {
            int tuijianGunId = _levelTask.TuiJianID;
            Debug.Log("购买武器 start~:" + tuijianGunId);
            PlayerStoreData.Instance.BuyGun(tuijianGunId);
            PlayerStoreData.Instance.SelectedChar.outfit.currentGunID = tuijianGunId;
            Counter.OnGetWeapon();
            Debug.Log("购买武器 end~");
            PlayerStoreData.Instance.SaveData();
            GameObject player = CommonFunction.getMainPlayer(true);
            if (player != null)
            {
                GamePool.despawn(player);
            }
            SceneTools.LoadLevelAsync("Loading");
        }

        /// <summary>
        /// If the player's MaxLevel has reached the weapon's LevelLock, the weapon's own payType
        /// and Price apply. Otherwise the price is diamonds (type 1) at ignoreLvPrice. Example:
        /// LevelLock 10 and MaxLevel 7 give diamonds at ignoreLvPrice.
        /// </summary>
        private WeaponPriceData checkWeaponUnlock(WeaponData weaponData)
        {
            WeaponPriceData weaponPriceData = new WeaponPriceData();
            if (PlayerStoreData.Instance.MaxLevel >= weaponData.LevelLock)
            {
                weaponPriceData._buyType = weaponData.payType;
                weaponPriceData._buyPrice = weaponData.Price;
            }
            else
            {
                weaponPriceData._buyType = 1;
                weaponPriceData._buyPrice = weaponData.ignoreLvPrice;
            }
            return weaponPriceData;
        }


        private void LevelTaskStartClick(Events evt)
        {
            Debug.Log("LevelTaskStartClick");

            GlobalPlayerInfo player = GlobalPlayerInfo.instance;
            // Calls "onBegin" on the current Android activity with the map id as a string. The
            // using blocks dispose both Java references afterwards.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("onBegin", player.currentMapID + "");
                }
            }
            // The listener is registered before hide is called, so hideComplete runs once the hide
            // finishes. hideComplete then removes itself.
            addEventListener(Events.VIEW_HIDE_COMPLETE, hideComplete);
            hide();
        }

        private void hideComplete(Events evt)
        {
            removeEventListener(Events.VIEW_HIDE_COMPLETE, hideComplete);

            string map = PlayerStoreData.Instance.CurrentID.ToString();

            // When the previous level was "Shop", this goes straight to loading and skips the
            // counter and analytics steps below.
            if (GlobalPlayerInfo.instance.lastLevelName == "Shop")
            {
                LevelTask2ClickOK();
                return;
            }
            if (PlayerStoreData.Instance.IsMapAccessable(204) && GlobalPlayerInfo.instance.playedSceneCountSinceLastPromote % 2 == 0)
            {
            }
            // Counts one more battle start. It logs the scene entry with the task title when a
            // panel was built, then logs the current auto-fire choice.
            PlayerStoreData.Instance.EnterStartCount++;
            if (_levelTask != null) CommonFunction.gamePointHandle(GamePointState.ENTER_SENCE_LIST, _levelTask.LevelTaskTitle);
            if (PlayerStoreData.Instance.AutoFire)
            {
                CommonFunction.gamePointHandle(GamePointState.AUTO_FIRE_YES);
            }
            else
            {
                CommonFunction.gamePointHandle(GamePointState.AUTO_FIRE_NO);
            }
            SceneTools.LoadLevelAsync("Loading");
        }

        private void LevelTask2ClickOK()
        {
            SceneTools.LoadLevelAsync("Loading");
        }
        /// <summary>
        /// Sets up and shows the panel for mapID. Integer division picks the scene entry: mapID 203
        /// gives 203 / 100 - 1 = 1, the second SceneDatas entry, whose sceneName becomes the next
        /// level to load.
        /// </summary>
        public void ShowStartTaskBattle(int mapID)
        {
            Debug.Log("ShowStartTaskBattle");
            show();
            _root.Tu_AutoFire.gameObject.SetActive(PlayerStoreData.Instance.AutoFire);
            GetPromoteItem();
            GlobalPlayerInfo player = GlobalPlayerInfo.instance;
            player.nextLevelName = StaticGameData.SceneDatas[mapID / 100 - 1].sceneName;
            player.currentMapID = mapID;
            // Fills the three out fields for this map: the map's task header, the player's task
            // states and the mission definitions. Later steps pair the states and missions by
            // index.
            TaskModule.Instance.GetDataByScene(mapID, out maptaskData, out playertaskData, out missionData);

            int[] recommendGunList = StaticGameData.GetMapData(GlobalPlayerInfo.instance.currentMapID).Recommend;
            List<WeaponData> validRecommGun = new List<WeaponData>();
            // Keeps only the recommended guns for which CanUseGun(id, 0) returns true.
            foreach (int candidateGunId in recommendGunList)
            {
                if (!PlayerStoreData.Instance.CanUseGun(candidateGunId, 0))
                {
                    continue;
                }
                validRecommGun.Add(StaticGameData.GetWeaponData(candidateGunId));
            }
            LevelTaskPanelData LevelTaskPanelInf = new LevelTaskPanelData();

            // Random.Range with int arguments excludes the upper bound, so the index is always
            // valid when the list has entries. With an empty list the index is ignored and weapon
            // id 72 is used instead.
            int weaponIndex = UnityEngine.Random.Range(0, validRecommGun.Count);
            WeaponData tuiJianWeaponData =null;
            if (validRecommGun.Count > 0)
            {
                tuiJianWeaponData = validRecommGun[weaponIndex];
            }
            else
            {
                tuiJianWeaponData = StaticGameData.GetWeaponData(72);
                Debug.Log("推荐武器为零======validRecommGun count <= 0; Count:" + validRecommGun.Count+ " recommendGunList:"+recommendGunList.Length);

            }
            LevelTaskPanelInf.weaponData = tuiJianWeaponData;
            LevelTaskPanelInf.TuiJianID = tuiJianWeaponData.id;
            LevelTaskPanelInf.TuiJianWuQi = "bg_" + tuiJianWeaponData.modelName;
            // The text shows the recommended gun's first power value after the localized
            // "GunPower" label.
            LevelTaskPanelInf.TuijianWuQiStr = StaticGameScripts.GetSceneScript("Shop").GetScript("GunPower")+": "+ tuiJianWeaponData.power[0];
            LevelTaskPanelInf.TuijianCategory = ShopCategory.Weapon;
            LevelTaskPanelInf.PanelSelf = gameObject;
            LevelTaskPanelInf.LevelTaskTitle = maptaskData.MissionTitle;//任务标题

            LevelTaskPanelInf.TaskDes = maptaskData.MissionDescribe;//玩家剧情描述
            LevelTaskPanelInf.TaskTokenCount = currMapTaskTokenCount(missionData);//三个任务金币
            LevelTaskPanelInf.TaskMissionPics = currMapTaskMissionPics(missionData);//三个任务图标


            LevelTaskPanelInf.PerfectPicShow = currMapPerfectPicShow(playertaskData);//插在图片
            LevelTaskPanelInf.LevelMissionStrs = currMapLevelMissionStrs(missionData);//三个任务描述
            LevelTaskPanelInf.TaskNumbers = currMapTaskNumbers(playertaskData, missionData);//完成百分比
            // This stored panel data is what the change and buy handlers read TuiJianID from.
            _levelTask = LevelTaskPanelInf;
            _levelTask.selectLevelEventHandle = _selectLevelEventHandle;
            ShowLevelTaskPanel(LevelTaskPanelInf);//开始任务面板
        }

        /// <summary>
        /// Copies the panel data into the view. Each loop is bounded by the count of the data list
        /// but indexes the matching UI list, so each UI list must be at least as long as its data
        /// list.
        /// </summary>
        private void ShowLevelTaskPanel(LevelTaskPanelData LevelTaskPanelInf)
        {
            _root.TaskDes.text = LevelTaskPanelInf.TaskDes;
            _root.LevelTaskTitle.text = LevelTaskPanelInf.LevelTaskTitle;
            _root.TaskMission.text = LevelTaskPanelInf.TaskMission;
            _root.TuiJianUse.text = LevelTaskPanelInf.TuiJianUse;
            _root.ChangeStr.text = LevelTaskPanelInf.ChangeStr;
            _root.BtnStartStr.text = StaticGameScripts.GetSceneScript("Task").GetScript("Start");
            _root.AutoFireLabel.text = StaticGameScripts.GetSceneScript("Task").GetScript("AutoFire");

            for (int i=0;i<LevelTaskPanelInf.TaskTokenCount.Count;++i)
            {
                TaskTokenCount[i].text = LevelTaskPanelInf.TaskTokenCount[i];
            }
            for (int i = 0; i < LevelTaskPanelInf.TaskMissionPics.Count; ++i)
            {
                TaskMissionPics[i].spriteName = LevelTaskPanelInf.TaskMissionPics[i];
            }
            for (int i = 0; i < LevelTaskPanelInf.TaskNumbers.Count; ++i)
            {
                TaskNumbers[i].text = LevelTaskPanelInf.TaskNumbers[i];
                // For an unfinished task, the progress label and the row are shown. For a finished
                // task, they are hidden and the loop below shows the "perfect" picture in its
                // place.
                TaskNumbers[i].gameObject.SetActive(!LevelTaskPanelInf.PerfectPicShow[i]);
                TaskContents[i].gameObject.SetActive(!LevelTaskPanelInf.PerfectPicShow[i]);
                Debug.Log("=======" + !LevelTaskPanelInf.PerfectPicShow[i] + " " + LevelTaskPanelInf.TaskNumbers.Count);
            }
            for (int i = 0; i < LevelTaskPanelInf.PerfectPicShow.Count; ++i)
            {
                PerfectPic[i].gameObject.SetActive(LevelTaskPanelInf.PerfectPicShow[i]);

            }
            for (int i = 0; i < LevelTaskPanelInf.LevelMissionStrs.Count; ++i)
            {
                LevelMissionStrs[i].text = LevelTaskPanelInf.LevelMissionStrs[i];
            }
            for (int i = 0; i < taskToken.Count; ++i)
            {
                taskToken[i].mainTexture = LevelTaskPanelInf.taskToken[i];
            }
            for (int i = 0; i < TaskContents.Count; ++i)
            {
                if (i >= LevelTaskPanelInf.TaskNumbers.Count)
                {
                    TaskContents[i].gameObject.SetActive(false);
                }
                else
                {
                    TaskContents[i].gameObject.SetActive(true);
                }
            }

            _root.Tu_TuiJianWuqi.spriteName = LevelTaskPanelInf.TuiJianWuQi;
            // MakePixelPerfect resizes the sprite to the native size of the newly assigned sprite
            // name.
            _root.Tu_TuiJianWuqi.MakePixelPerfect();
            _root.Lab_TuiJianWuqiStr.text = LevelTaskPanelInf.TuijianWuQiStr;
            // show runs here again after the view has been filled, and so does its row-hiding
            // loop.
            show();
        }

        #endregion

        #region Promotion

        //在渲染外面读取促销数据，因为次数涉及的东西较多，代码量较大，所以不适合放到混合渲染层中。
        private void GetPromoteItem()
        {
            // Both results are cleared first, so a weapon from an earlier call is not kept when no
            // weapon qualifies this time.
            SaleWeapon = null;
            SaleItem = null;

            //序选卡界面推荐武器Start
            GlobalPlayerInfo player=GlobalPlayerInfo.instance;
            List<WeaponData> currentWeapons = StaticGameData.GetCharacterWeaponData(player.SelectedCharID);

            Debug.Log("~~~~~weapon level 4 ~~~~~~");
            // Picks the first weapon of the selected character that meets every condition. It must
            // be on sale and not owned. Its level-0 power must exceed the equipped gun's power at
            // that gun's grade. Its LevelLock must be at most 5 above the player's level. Example:
            // at level 8, a LevelLock of 14 is 6 above and is skipped.
            foreach (var weapon in currentWeapons)
            {
                Debug.Log("weapon:"+weapon);
                if (weapon.onSale == 0)
                {
                    continue;
                }
                if (PlayerStoreData.Instance.HasGun(weapon.id))
                {
                    continue;
                }
                CharacterArmData armedWeapon = PlayerStoreData.Instance.GetGun(PlayerStoreData.Instance.SelectedChar.outfit.currentGunID);
                Debug.Log("weapon:" + weapon + " armedWeapon:" + armedWeapon+" currentGunID:"+ PlayerStoreData.Instance.SelectedChar.outfit.currentGunID);
                if (weapon.power[0] <= StaticGameData.GetWeaponData(armedWeapon.id).power[armedWeapon.grade])
                {
                    continue;
                }
                if (weapon.LevelLock - PlayerStoreData.Instance.Level > 5)
                {
                    continue;
                }
                SaleWeapon = weapon;
                break;
            }
            //序选卡界面推荐武器End

            List<ItemData> currentItems = new List<ItemData>();
            foreach (var item in StaticGameData.ItemList)
            {
                if (item.onSale == 1)
                {
                    currentItems.Add(item);
                }
            }
            // Picks one random item from those with onSale == 1. At least one such item must
            // exist, because Range(0, 0) returns 0 and that index is used on the list.
            SaleItem = currentItems[UnityEngine.Random.Range(0, currentItems.Count)];
        }

        private List<string> currMapTaskTokenCount(List<MissionData> missions)
        {
            List<string> taskTokenCount = new List<string>();
            for (int i = 0; i < missions.Count; ++i)
            {
                // Builds one entry per mission: its gold reward as text.
                taskTokenCount.Add(missions[i].GainGold.ToString());
            }
            return taskTokenCount;
        }
        private List<string> currMapTaskMissionPics(List<MissionData> missions)
        {
            List<string> missionPics = new List<string>();
            for (int i = 0; i < missions.Count; ++i)
            {
                // Each mission's sprite name is "bg_mission_" followed by its Image value.
                string missionPic = "bg_mission_" + missions[i].Image;
                missionPics.Add(missionPic);
            }
            return missionPics;
        }
        private List<bool> currMapPerfectPicShow(List<TaskData> playerTasks)
        {
            List<bool> perfectPicFlag = new List<bool>();
            for (int i = 0; i < playerTasks.Count; ++i)
            {
                // Only the Finished state gives true. Every other state gives false.
                if (playerTasks[i].State == TaskState.Finished)
                {
                    perfectPicFlag.Add(true);
                }
                else
                {
                    perfectPicFlag.Add(false);
                }
            }
            return perfectPicFlag;
        }
        private List<string> currMapLevelMissionStrs(List<MissionData> missions)
        {
            List<string> levelMissionStrs = new List<string>();
            for (int i = 0; i < missions.Count; ++i)
            {
                Debug.Log("~~~~~~~~~~~~~currMapLevelMissionStrs:" + missions[i].Des);
                levelMissionStrs.Add(missions[i].Des);
            }
            return levelMissionStrs;
        }
        private List<string> currMapTaskNumbers(List<TaskData> playerTasks, List<MissionData> missions)
        {
            List<string> taskNumbers = new List<string>();
            for (int i = 0; i < missions.Count; ++i)
            {
                // Shows progress against the target. Example: Arg 3 and ObjValue2 10 give "3/10".
                // playerTasks must have at least as many entries as missions, because the two are
                // matched by index.
                string number = playerTasks[i].Arg + "/" + missions[i].ObjValue2;
                taskNumbers.Add(number);
            }
            return taskNumbers;
        }
        #endregion
    }

}
