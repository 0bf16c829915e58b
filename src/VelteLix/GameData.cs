/*
 * Holds the program's global state as static fields: scene objects, cameras and UI panels,
 * managers, lookup tables loaded from XML configuration, and many flags and counters. The class
 * neither loads nor resets any of it. Each field takes its initializer value when the type is
 * first used, and other code assigns it from then on. The tables are HashMap instances created
 * empty at type initialization, so readers cast what they read. camera is the only computed member
 * and reads Camera.main on every access.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using VelteLix;
using System;

namespace VelteLix
{
    /// <summary>
    /// 所有后面有服务端的类，都在这里登记，方便注期GameData数据集中调用
    /// </summary>
    public class GameData
    {
        //初始化游戏时需要清空的数据，均在这里赋空值

        public static string LoadScenePlus = string.Empty;  //多属性加载场景名字 1表示直接登录  2表示读取自动存档 3表示读取用户选择存档


        /// <summary>
        /// These references start null and stay null until other code assigns them. Because they
        /// are static, they outlive scene loads, and a reference to a destroyed Unity object still
        /// compares equal to null through Unity's overloaded equality.
        /// </summary>
        public static Sockets socket;
        public static FollowTarget followTarget;
        public static GameObject cameraTarget;
        public static GameObject iGUIRootGO;
        public static GameObject nguiRootGO;
        /// <summary>
        /// Held as a GameObject, not a Camera, so callers must fetch the Camera component
        /// themselves.
        /// </summary>
        public static GameObject ngui2DCamera;
        public static UIRoot nguiRoot;
        public static GameObject directionalLight;
        /// <summary>
        /// 当前场景可行走范围(场景3 800）
        /// </summary>
        public static Rect sceneWalkableRange;
        public static string currentCode;
        public static double currentZhiFuMoney;
        public static int currentOperators;
        public static bool lowFPS = false;
        public static HeroRenderToTexture heroRenderToTexture = null;

        public static int CurrentFocusSceneID = 0;
        public static bool isDailyGift = false;

        public static string DeviceID = string.Empty;
        /// <summary>
        /// Parent panel of every chat bubble. ChatCloudEffectPlayer reads its transform in its
        /// constructor, so it must be set before the first bubble is created.
        /// </summary>
        public static UIPanel ThreeDTalkPanel = null;
        public static GameObject ThreeDTalkBG = null;
        public static UIPanel HpPanel = null;   //在UI摄像机中的怪物血条Panel

        /// <summary>
        /// Computed on each read: 100 while isRelease is true, 1000000 when it is false.
        /// </summary>
        public static int dailyChargeSX
        {
            get
            {
                if (!isRelease)
                {
                    return 1000000;
                }
                else
                {
                    return 100;
                }
            }
        }

        /// <summary>
        /// Starts true, so dailyChargeSX returns 100 unless this is cleared.
        /// </summary>
        public static bool isRelease = true;

        public static int isChange = 0; //强平换震动

        public static bool directlyBuyMoney = false;//商店直接购买金币

        public static bool alwaysInScreen = false;  //总在屏幕中（只能本地使用）

        public static float fps = 0;    //显示帧率
        public static float fpsPercent = 0;     //显示帧率百分比

        /// <summary>
        /// While this is true, ChatCloudEffectPlayer.play does not start the follow timer, so
        /// bubbles stay where they first appeared.
        /// </summary>
        public static bool is25D = false;   //标识是否是2.5D游戏

        public static int dailyTaskRefreshCount = 4;   //每日任务刷新次数
    
        /// <summary>
        /// A long that starts at 0, so no offset applies until it is assigned.
        /// </summary>
        public static long serverTimeDelay = 0; //本地时间 服务器时间差
        /// <summary>
        /// Both counters are ints starting at 0; in default unchecked arithmetic they wrap to
        /// negative values past int.MaxValue.
        /// </summary>
        public static int tickCount = 0;    //游戏中总的执行的tick次包，每次用三角函数加速的时候
        public static int frameCount = 0;   //游戏中执行的总的帧数

        #region IOS在线漏洞检测
        public static bool saveCheck = false;   //是否执行了保存方法

        #endregion

        public static bool enableRightStick = true; //是否启用右摇杆

        /// <summary>
        /// HeadLabelManager parents its labels under its own instance field of the same name, which
        /// is separate from this static one.
        /// </summary>
        public static GameObject ui2DAnchorGO = null;
        public static GameObject ui3DAnchorGO = null;

        public static bool showTryGunView = false;   //是否显示试用武器界面

        /// <summary>
        /// Comes from the Pathfinding namespace and is null until a scene assigns it.
        /// </summary>
        public static Pathfinding.SimpleSmoothModifier pathSmoothModifier = null;	//当前场景寻路的对象
        public static GameObject cameraShakeRoot = null;    //摄像机震屏组件
        public static GameObject cameraChild = null;
        /// <summary>
        /// Comes from the Thinksquirrel.Utilities namespace; null until assigned, like the other
        /// camera references here.
        /// </summary>
        public static Thinksquirrel.Utilities.CameraShake cameraShake = null;
        public static CameraFollow zombieCameraFollow = null;   //地表巡逻主摄像机
        public static GameObject zombieBattleCamera = null;     //地表对战的主摄像机
        public static string tickStep = string.Empty;

        public static GameObject cameraArms = null;
        public static GameObject terrainGo = null;  //防止Map的GameObject被初始化，而导致地面不显示，而出现BUG，专用存储对象

        //副本中的起始位置，之前为静态(已全删，不通用）
        public static Vector3 fightRoleStartPosition = new Vector3(0, 0, 0);
        /// <summary>
        /// This is a field, not a property, so its x, y and z can be written in place; changing a
        /// local copy leaves it unchanged.
        /// </summary>
        public static Vector3 fightRoleDoorPosition = new Vector3(0, 0, 0);
        //pet最大等级数据
        public static HashMap petMaxLevelMap = new HashMap();

        /// <summary>
        /// 所有的游戏警告
        /// </summary>
        public static Alert alert = new Alert();

        #region 加载XML配置文件,这个不要删

        /// <summary>
        /// Like every table in this region, it is created empty when GameData is first used and
        /// filled elsewhere; HashMap fixes no value type, so readers cast what they get.
        /// </summary>
        public static HashMap towerXMLMap = new HashMap();  //城堡类
        public static HashMap aiXMLMap = new HashMap();     //AI
        public static HashMap towerLibraryMap = new HashMap();  //固定数据
        public static HashMap scene2DBuildingMap = new HashMap();   //2DUI中MAP数据
        public static HashMap argsMap = new HashMap();      //游戏参数静态表

        /// <summary>
        /// Null until it is filled; unlike the tables, it has no empty default, so readers must
        /// check for null.
        /// </summary>
        public static float[] sinPath = null;
        /// <summary>
        /// HeadLabelManager.createLabel looks up entries here by label resource name and casts them
        /// to HeadLabelXMLBean.
        /// </summary>
        public static HashMap headLabelXMLMap = new HashMap();  //头顶称号表
        public static HashMap baseSkillXMLMap = new HashMap();  //技能基础表
        public static HashMap skillXMLMap = new HashMap();      //技能表

        #region 静态角色数据
        public static HashMap roleXMLMap = new HashMap();       //英雄及怪物静态数据
        public static HashMap roleLevelXMLMap = new HashMap();  //角色等级经验表
        public static HashMap cityLevelXMLMap = new HashMap();  //城堡等级经验表
        public static HashMap vipLevelXMLMap = new HashMap();   //VIP等级表

        public static HashMap stoneLevelXMLMap = new HashMap(); //点石成金升级表

        #endregion

        public static HashMap barrierXMLMap = new HashMap();    //关卡表

        public static HashMap shopXMLMap = new HashMap();       //商店表
        public static HashMap skillLevelUpXMLMap = new HashMap();   //技能升级表
        public static HashMap towerLevelUpXMLMap = new HashMap();   //城堡升级表
        public static HashMap sceneTalkXMLMap = new HashMap();  //场景对话表
        public static HashMap stuffXMLMap = new HashMap();       //道具表

        #region 商店列表
        public static HashMap shopGoodsKindXMLMap = new HashMap();  //商店类型表
        public static HashMap shopGoodsListXMLMap = new HashMap();  //商店展示表
        #endregion

        public static HashMap goodsLevelXMLMap = new HashMap(); //物品升级表
        /// <summary>
        /// The receive and send tables are separate maps and are filled independently.
        /// </summary>
        public static HashMap clientRecvMap = new HashMap();    //客户端消息接收表
        public static HashMap clientSendMap = new HashMap();    //客户端消息发送表

        public static HashMap webOrderRecvMap = new HashMap();  //Web订单返回表
        public static HashMap attackAniXMLMap = new HashMap();  //攻击动作配置表，为了调整每个攻击动画的速度，使手感一至
        public static HashMap aniSoundXMLMap = new HashMap();   //动作音效配置表

        public static HashMap chatCloudXMLMap = new HashMap();  //自动对话云配置表
        #endregion

        public static HashMap mainRoleLevelUpXMLMap = new HashMap();    //主角升级表
        public static HashMap armyLevelUpXMLMap = new HashMap();        //军队升级表
        public static HashMap buildingLevelUpXMLMap = new HashMap();    //点击建筑升级表
        public static HashMap gunLevelUpXMLMap = new HashMap();         //武器升级表
        public static HashMap gunItemsXMLMap = new HashMap();           //武器升级道具表
        public static HashMap gunUpGridXMLMap = new HashMap();          //武器升级槽位表
        public static HashMap defItemsXMLMap = new HashMap();           //铠甲升级道具表
        public static HashMap defLevelUpXMLMap = new HashMap();        //铠甲等级表
        public static HashMap gemComposeXMLMap = new HashMap();         //宝石合成表
        public static HashMap gemLevelUpXMLMap = new HashMap();        //宝石升级表
        public static HashMap killZombieXMLMap = new HashMap();        //杀死不同僵尸奖励表
        public static HashMap RandomBoxXMLMap = new HashMap();          //随机宝箱表
        public static HashMap EndlessRefreshXMLMap = new HashMap();     //无尽数值表
        public static HashMap FightForceXMLMap = new HashMap();         //战斗力公式表
        public static HashMap RedPointXMLMap = new HashMap();           //红点通知表

        /// <summary>
        /// A plain Hashtable rather than a HashMap: its indexer returns null for a missing key, and
        /// writing through the indexer replaces any existing entry.
        /// </summary>
        public static Hashtable sprite2DMap = new Hashtable();          // 图片加载集

        public static HashMap aniClipMap = new HashMap();                //动画片段集

        //仓库对象
        public static GameObject cangKuGo = null;

        //主摄像机容器
        public static GameObject MainUICameraContainer = null;
        public static GameObject MainUICityCameraContainer = null;

        public static Vector2 minGrid = Vector2.zero;
        public static Vector2 maxGrid = Vector2.zero;

        /// <summary>
        /// Holds a single Dispatcher.Method callback; null means none is set.
        /// </summary>
        public static Dispatcher.Method newRecvSkillEvent = null;

        //登录Bonus
        public static LoginGiftManager loginGiftManager = null;


        //布施Event管理
        public static YiJiaoRecharge yiJiaoRecharge = null;

        //Event管理
        public static EventHandleFunction eventHandleFunction = null;

        /// <summary>
        /// Manager references start null; code that uses them must check for null or run after
        /// their owners assign them.
        /// </summary>
        public static AllFunctionBtnClick allFunctionBtnClick = null;

        public static AchievePanelCenter achievePanelCenter = null;

        public static DailyTaskPanelCenter dailyTaskPanelCenter = null;

        //角色创建
        public static StartSenceEventHandle startSenceEventHandle = null;

        public static ShopNGUI shopNgui = null;
        public static BattleSceneManager battleSceneManager = null;

        public static SelectLevelEventHandle seHandle = null;

        public static ShopItemPanelCenter shopItemPanelCenter = null;

        public static GiftTaskPanelCenter giftTaskPanelCenter = null;

        public static AddUpChongZhi addUpChongZhi = null;    //累充

        /// <summary>
        /// 全局保持当前打开商店界面的类型
        /// </summary>
        public static ShopCategory categoryGlobal = ShopCategory.Null;

        /// <summary>
        /// 全局保持当前打开商店界面的类型
        /// </summary>
        public static BuyType buyTypeGlobal = BuyType.Null;

        public static LevelPanelManager levelPanelManager = null;

        public static bool recvGiftWin = false; //新手充值奖励显示

        public static bool activityGiftPanel = false;   //活动显示

        public static bool showGift = true;  //是否可以显示

        public static bool heroGiftPanelFlag = true; //英雄大礼包是同步还是异步

        public static DownLoadPanelInit downLoadPanelInit = null;   //登录前加载检测


        //是否读取加密的XML
        public static bool decryptXMLFlag = true;

        /// <summary>
        /// Starts at 6 and is a mutable static, so any assignment changes it for every reader.
        /// </summary>
        public static int maxPrompCount = 6;

        #region 成就模块
        /// <summary>
        /// Both lists start null rather than empty, so readers must check for null before counting
        /// or iterating.
        /// </summary>
        public static List<AchieveData> AllShowAchieveItem = null; //所有的成就提示框
        public static List<Achievement> achievements = null;         //成就
        #endregion

        /// <summary>
        /// Both times start at 0 and are floats, unlike the int counters above.
        /// </summary>
        public static float lastShowBulletSparkleTime = 0;    //上次播放命中盔甲的次数
        public static float lastShowBulletBloodTime = 0;      //上次播放命中肉体的次数
        #region 宠物
        public static HeroHome herohome = null;
        #endregion
        public static int achievePageItemCount = 3;

        public static string mapIdLevel = string.Empty;                  //选择关卡技能值
        public static string itemNameLevel = string.Empty;              //物品名称

        public static string currentLevelBtnParent = string.Empty;   //保存当前选中的 游戏按纽
        //从战斗界面进入关卡选择界面
        public static bool backSelectLevel = false;
        //界面按钮Click事件
        public static LevelClick levelClick = null;

        #region 看广告
        public static bool isEndLessBack = false;   //表示从无尽模式返回主界面
        public static bool isEndLessDownloadScene = false; //表示无尽模式特别下载场景
        #endregion

        #region 超级传奇券
        public static bool currentYiJiaoPack = false; //当前点击的是否是布施界面的超级传奇券
        #endregion

        #region 宝箱领奖对话框
        public static bool isShowChongZhiFanLiPack = false;          //Vip推荐武器购买
        #endregion

        #region 枪推荐相关(开启前宣传)
        public static bool recommendGunPop = false;                 //是否需要弹出推荐界面
        /// <summary>
        /// Takes GameConstants.DefaultGunID when GameData is first initialized; later changes to
        /// the game state only come through assignment.
        /// </summary>
        public static int tuijianGunId = GameConstants.DefaultGunID;
        #endregion

        public static bool payFlag = false;                     //标识点击过充值界面
        public static string PTDesc = string.Empty;             //平台对应字符
        public static string companyName = string.Empty;        //平台名称
        public static string Version = string.Empty;            //发送版本,对应yyh

        public static int simiYYS = 1;                          //1表示正常渠道（默认） -1表示苹果渠道


        /// <summary>
        /// 退出导致的强平标志，用于玩家再次登录时要出现弹板
        /// </summary>
        public static bool exitGameFlag = false;

        /// <summary>
        /// 老虎机标志
        /// </summary>
        public static bool isShowSlotMachine = false;   //是否显示老虎机按钮

        public static int tryOutGunID = 0;              //是否是试用武器（试用武器id)

        /// <summary>
        /// These currency codes are mutable statics, not constants, so one assignment changes them
        /// for every reader.
        /// </summary>
        public static int glodType = 0;            //金币

        public static int diamondType = 1;         //钻石

        public static bool isNormalBuyMoney = true;     //是否是直接充钱买货币

        /// <summary>
        /// Starts at 201 until a scene change assigns another ID.
        /// </summary>
        public static int CurrentSenceMapID = 201;  //当前场景地图ID

        #region   引导特别布置射击区
        /// <summary>
        /// Starts at 82; like the other guide fields, it is a plain static with no validation.
        /// </summary>
        public static int guanQiaTuijianGunID = 82; //期望引导玩家使用的第四把枪
        public static bool isFightClick = false;    //检测玩家点击那个按纽，开始不知道
        public static bool enterGuanQia = true;
        #endregion

        #region 解锁新角色

        /// <summary>
        /// 解锁新角色
        /// </summary>
        public static int currentUnlockHeroId = -1;



        #endregion


        #region  加载引导步骤图片


        /// <summary>
        /// 是否是新手引导  true-是  false-否
        /// 这个主要在控制服务器返回指令时，逻辑
        /// </summary>
        public static bool isGuid = false;

        #endregion

        #region 界面部分
        public static bool isFree = false;
        public static bool isCrack = false;
        public static bool isNormalLogin = false;       //正常登录，无提示
        /// <summary>
        /// Starts at 9; the trailing comment describes a different limit, so go by the value.
        /// </summary>
        public static int bornCountDownTime = 9;                    //与服务器实时最多延迟20s （服务器心跳强制断开时间)

        public static int sceneTotal = 15;                         //副本场景总个数

        public static int alertScenePanelID = 4;                   //左侧场景对话框编号(所有对话框都是共用的)
        public static int alertScenePanelIDSecond = 7;   //跨场景 添加场景ID 区分

        //下载场景开始时全局设置的 场景ID 
        public static int editorStartDownloadSceneID = 4;   //Editor模式下载资源时，下载后场景
        public static int nativeStartDownloadSceneID = 4;   //有考虑三个变量存在问题

        public static int alertSDKMoney = 4;              //国内或者国外充多少speea通知第二次登录

        public static int itemPackageId = 0;                //絮叨物品包

        public static int unlockEndlessDiamond = 80;        //直接解锁花需要花掉钻石

        public static int initMapTaskCount = 0;                //app启动是，服务器回调初始化7个任务 

        public static int rankLaskWeek = 0;                 //当前排行到上星期

        /// <summary>
        /// An int starting at 0 that nothing here resets.
        /// </summary>
        public static int currentDownLoadSceneCount = 0;    //统计每次打开进程清空数量

        /// <summary>
        /// 用于新手引导绑定事件  容器  <GUID,GAMEOBJECT>
        /// </summary>
        public static Dictionary<string, GameObject> guideGameObject = new Dictionary<string, GameObject>();

        /// <summary>
        /// 当执行引导连续本步骤是，绑定事件，保存上次事件序列
        /// </summary>
        public static string guidePreName = string.Empty;

        #region 英雄技能的复制栏
        public static int skillBaseClone = 0;        //使用第1-4个复制技能 -1 表示普通技能
        #endregion

        /// <summary>
        /// 保存储存游戏中数据当前状态
        /// </summary>
        public static string customordernoData = string.Empty; //判断此次游戏开始前是否已存档过

        /// <summary>
        ///判断此次是否支持游戏推荐
        /// </summary>
        public static bool haveGameTS = false;

        public static string gameDesc = string.Empty;           //支持游戏推荐语
        public static string gameUrl = string.Empty;

        #endregion

        /// <summary>
        /// Evaluated on every read. Camera.main returns the first enabled camera tagged MainCamera,
        /// or null. ChatCloudEffectPlayer.update and HeadLabelManager's constructor both depend on
        /// such a camera existing.
        /// </summary>
        public static Camera camera
        {
            get
            {
                return Camera.main;
            }
        }
    }
}
