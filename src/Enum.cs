using System;
using UnityEngine;
using Pathfinding;

/// <summary>
/// Byte-backed, so values must stay within 0 to 255. Max stays last so it equals the member count
/// including Null, here 7.
/// </summary>
public enum DailyTaskType : byte
{
    Null,
    /// <summary>
    /// 战斗任务
    /// </summary>
    Battle,
    /// <summary>
    /// 完成场景
    /// </summary>
    CompleteScene,
    /// <summary>
    /// 收集于兑换相关任务
    /// </summary>
    Collect,
    /// <summary>
    /// 提升类任务
    /// </summary>
    Growup,
    /// <summary>
    /// 日常日常任务
    /// </summary>
    Task,
    /// <summary>
    /// 游戏时间任务
    /// </summary>
    Other,
    Max,
}
/// <summary>
/// This and the DailyTask enums below repeat BattleType, CompleteSceneType, CollectType, GrowupType
/// and Other member for member, with equal numbers.
/// </summary>
public enum DailyTaskBattleType
{
    Null,
    /// <summary>
    /// 单纯杀死即可
    /// </summary>
    JustKill,
    /// <summary>
    /// 使用场景内的物体杀死怪物，例如油桶
    /// </summary>
    KillByObj,
    /// <summary>
    /// 炸坏指定场景物件
    /// </summary>
    DestoryObj,
    /// <summary>
    /// 使用道具
    /// </summary>
    UseItem,
    /// <summary>
    /// 使用技能
    /// </summary>
    UseSkill,
    Max,
}
public enum DailyTaskCompleteSceneType
{
    Null,
    /// <summary>
    /// 单项完成
    /// </summary>
    JustComplete,
    /// <summary>
    /// 在完成关卡是需要剩余指定Hp百分比
    /// </summary>
    HpPercent,
    /// <summary>
    /// 在完成关卡式需要指定时间内完成
    /// </summary>
    Time,
    Max,
}
public enum DailyTaskCollectType
{
    Null,
    /// <summary>
    /// 收集金币
    /// </summary>
    Gold,
    /// <summary>
    /// 收集武器
    /// </summary>
    Weapon,
    /// <summary>
    /// 收集角色
    /// </summary>
    Char,
    Max,
}
public enum DailyTaskGrowupType
{
    Null,
    /// <summary>
    /// 单项等级
    /// </summary>
    Level,
    /// <summary>
    /// 武器等级
    /// </summary>
    WeaponStar,
    /// <summary>
    /// 天赋等级
    /// </summary>
    InnateMaxLvl,
    /// <summary>
    /// 技能等级
    /// </summary>
    SkillMaxLvl,
    Max,
}
public enum DailyTaskFinish
{
    Null,
    /// <summary>
    /// 完成某个任务一定的数量 例如 购买两次商品
    /// </summary>
    Count,
    Max,
}
public enum DailyTaskOther
{
    Null,
    /// <summary>
    /// 累计游戏时间
    /// </summary>
    TotalTime,
    Max,
}
///////////////////////////////
public enum AchieveType : byte
{
    /// <summary>
    /// Null is 0, so an unset AchieveType reads as Null; Max is 7, the same as in DailyTaskType.
    /// </summary>
    Null,
    /// <summary>
    /// 战斗相关
    /// </summary>
    Battle,
    /// <summary>
    /// 完成场景关卡
    /// </summary>
    CompleteScene,
    /// <summary>
    /// 收集相关
    /// </summary>
    Collect,
    /// <summary>
    /// 提升类
    /// </summary>
    Growup,
    /// <summary>
    /// 特定日常成就
    /// </summary>
    Task,
    /// <summary>
    /// 累计游戏时间
    /// </summary>
    Other,
    Max,
}
public enum BattleType
{
    Null,
    /// <summary>
    /// 单纯杀死即可
    /// </summary>
    JustKill,
    /// <summary>
    /// 使用场景内的物体杀死怪物，例如油桶
    /// </summary>
    KillByObj,
    /// <summary>
    /// 炸坏指定场景物件
    /// </summary>
    DestoryObj,
    /// <summary>
    /// 使用道具
    /// </summary>
    UseItem,
    /// <summary>
    /// 使用技能
    /// </summary>
    UseSkill,
    Max,
}
public enum CompleteSceneType
{
    Null,
    /// <summary>
    /// 单项完成
    /// </summary>
    JustComplete,
    /// <summary>
    /// 在完成关卡是需要剩余指定Hp百分比
    /// </summary>
    HpPercent,
    /// <summary>
    /// 在完成关卡式需要指定时间内完成
    /// </summary>
    Time,
    Max,
}
public enum CollectType
{
    Null,
    /// <summary>
    /// 收集金币
    /// </summary>
    Gold,
    /// <summary>
    /// 收集武器
    /// </summary>
    Weapon,
    /// <summary>
    /// 收集角色
    /// </summary>
    Char,
    Max,
}
public enum GrowupType
{
    Null,
    /// <summary>
    /// 单项等级
    /// </summary>
    Level,
    /// <summary>
    /// 武器等级
    /// </summary>
    WeaponStar,
    /// <summary>
    /// 天赋等级
    /// </summary>
    InnateMaxLvl,
    /// <summary>
    /// 技能等级
    /// </summary>
    SkillMaxLvl,
    Max
}
public enum Other
{
    Null,
    /// <summary>
    /// 累计游戏时间
    /// </summary>
    TotalTime,
    Max,
}
////////////////////////////////
/// <summary>
/// 完成场景的具体条件
/// 此类型为单选模式
/// </summary>
public enum CompleteType
{
    /// <summary>
    /// Numbered implicitly, Null 0 through KillMore 9; inserting a member here shifts those numbers
    /// but never Point.
    /// </summary>
    Null,
    /// <summary>
    /// 时间
    /// </summary>
    Time,
    /// <summary>
    /// 角色
    /// </summary>
    Char,
    /// <summary>
    /// 血量百分比
    /// </summary>
    HpPercent,
    /// <summary>
    /// 被怪物拍打到
    /// </summary>
    HurtByMonster,
    /// <summary>
    /// 不小心碰到场景内的物件
    /// </summary>
    HurtBySceneObj,
    /// <summary>
    /// 在整个过程中不受到伤害
    /// </summary>
    NoHurt,
    /// <summary>
    /// 武器
    /// </summary>
    Weapon,
    /// <summary>
    /// 击杀数量小于XX
    /// </summary>
    KillLess,
    /// <summary>
    /// 击杀数量大于XX
    /// </summary>
    KillMore,
    /// <summary>
    /// Point is pinned to 11 while KillMore is 9, so 10 has no name. These are plain numbers, not
    /// bit flags, so conditions cannot be combined with OR.
    /// </summary>
    Point = 11,
}
/// <summary>
/// 公告板的类型
/// </summary>
public enum Board
{
    /// <summary>
    /// Numbered implicitly from 0 in declaration order; inserting a new board shifts every later
    /// value.
    /// </summary>
    NEED_GOLD, //缺少金币
    NEED_DIAMOND,// 缺少钻石
    NEED_DIAMOND_TO_BUY_GOLD, // 必须用钻石才能购买道具
    SWITCH_CHARACTER, //切换角色
    UNLOCK_SCENE,// 解锁场景
    UNLOCK_MAP, // 解锁模式
    UNLOCK_CHARACTER, // 解锁角色
    INNATE_REQDIAMOND, // 使用钻石学习天赋
    ITEM_RECOMMENDCHEESS,   // 道具推荐

    UNLOCK_ENDLESS_GAME_MODE,

    SHOW_MISSION_TIP, // 显示作战任务的tip

    WEAPON_PROMOTION,
    ITEM_PROMOTION,
    WEAPON_PROMOTION_FAIL,
    ITEM_PROMOTION_FAIL,

    EXIT_GAME,  // 退出游戏

    PURCHASE_PACK, // 购买礼包

    NET_INAVALIABLE, // 点击才可以使用的杀手的时候弹出的面板

    ENDLESS_GAME_MODE_CONDITION, // 无尽模式的开始条件面板
    
    DOWNLOAD_EXTERN_PACKAGE, // 表示没有下载扩展包
    DOWNLOAD_PROGRESS, // 完成扩展包作战的下载进度
    DOWNLOAD_ERROR, // 下载出现错误，提示玩家重启游戏！
    PROMPT,
    QUICKLEVEL,
    BORNAGAIN,//复活提示语
    ITEM_FULL_TISHI,
}
public enum CharAttr
{
    NULL,
    HP,
    ATT,
    DEFENSE,
    LOAD,
    MSPEED,
    CRITODDS,
    /// <summary>
    /// MAX aliases CRITODDS (6), so it is an inclusive bound, not a count; loops must use &lt;=
    /// MAX, and ToString on 6 may give either name.
    /// </summary>
    MAX = CRITODDS
}
public enum HitTypeEnum
{
    None,
    Sand,
    Metal,
    Wood,
}
public enum AlertType
{
    NewSkill,
    NewInnate,
    UpgradeSkill,
    UpgradeInnate,
}

public enum CharacterUpperAnimState
{
    Holding, // 行走
    Attacking,// 攻击
    Reloading, // 换子弹
    Resting, // 休息
    Dying, //  死亡
}

public enum BoutiqueLevel
{
    One,
    Two,
    Three,
    Four,
    Five,
}

// 商品类型 与魔石暂时无关
public enum ConversionItemType
{
    BUY_GOLD,
    BUY_DIAMOND,
}

public enum CameraDirection
{
    Forward,
    Right,
    Back,
    Left,
}

public enum HitBackState
{
    none,
    back,
    pause,
    forward,
}
/// <summary>
/// Same members and numbers as HitBackState, yet a separate type; moving a value between them needs
/// an explicit cast.
/// </summary>
public enum HitFallState
{
    none,
    back,
    pause,
    forward,
}

public enum DayBtnState
{
    Normal,
    Cilcked,
    HasReward,
}
public enum PanelName 
{
    CheckLinePanel,
    CheckNetPanelNoWeb,
    CheckNetPanelWeb,
    MuitGameName,
    MuitGamePass,
}

/// <summary>
/// IDs are explicit, so members can be reordered without changing values; 2018 has no member, so it
/// is not defined and ToString on it gives the bare number.
/// </summary>
public enum ItemEnum
{
    // 一次性
    FireBomb = 2001,
    // 火弹     药水瓶消失
    Grenade = 2002,
    // 手榴弹   药水瓶消失
    Cheese2  = 2003,
    // 芝士2    芝士消失
    Cheese4  = 2004,
    Cheese6  = 2005,
    Cheese8 = 2006,
    HealBag = 2007,
    // 医药箱   医药箱消失
    Shield = 2008,
    // 虚盾     全屏秒杀
    LuckyCigar = 2009,
    // 幸运烟   突然出现10金币
    Vodka = 2010,
    // 伏特加   现出酒瓶
    GatherGold1 = 2011,
    // 淘金者   淘金者加速流逝且掉钱（消失）
    GatherGold2 = 2012,
    RunShoes = 2013,
    FlyShoes = 2014,

    // 限时增加魅力   hole点掉血变小
    Doom = 2015,
    // 泰迪模仿者     钢铁之心恢复
    TeddyDecoy  = 2016,
    // 大鱼         心灵冲击
    MentalStorm = 2017,
    // 坦克
    Tank        = 2019,

}
public enum GameMode
{
    SingleMission ,
    EndlessChallenge,
    LANGame,
    InterGame,
}
public enum GamePlayMode
{
    KillZombie ,
    DestroyObj ,
    KillBoss ,
    Survival ,
    Escape,
    Defend ,
    Collect ,
    Escort ,

    Endless ,
    Gather ,
  
}

public enum KillType
{
    Null,
    /// <summary>
    /// 玩家击杀
    /// </summary>
    JustKill,
    /// <summary>
    /// 玩家使用道具击杀
    /// </summary>
    Item,
    /// <summary>
    /// 玩家使用场景元素击杀
    /// </summary>
    SceneObj,
    /// <summary>
    /// 玩家使用技能击杀
    /// </summary>
    Skill,
}

public enum MultiPlayState
{
    Waiting,
    Playing
}

public enum PathLog
{
    /// <summary>Do not log any path info</summary>
    None,
    /// <summary>
    /// Log info messages for paths.
    /// Will log warnings and errors
    /// </summary>
    Normal,
    /// <summary>
    /// Log all debug and info messages for paths.
    /// Will log warnings and errors.
    /// </summary>
    Heavy,
    /// <summary>Log info messages for paths in the in-game console</summary>
    InGame,
    /// <summary>
    /// Log info messages only in the in-game console.
    /// Will only log warnings and errors to Console.
    /// </summary>
    OnlyErrors,
}

public enum ConnectionType
{
    /// <summary>
    /// Add a new node if the node at the specified position does not exist.
    /// After this the connection is directed.
    /// </summary>
    Connection,

    /// <summary>
    /// Adds 'modification' to the cost of the node at the specified position.
    /// </summary>
    ModifyNode
}

/// <summary>
/// DiagonalManhattan is marked Obsolete, so using it gives a compiler warning, but it still holds
/// 1, keeping Euclidean at 2 and None at 3.
/// </summary>
public enum Heuristic
{
    /// <summary>
    /// Manhattan distance.
    /// |dx| + |dy| + |dz|
    /// </summary>
    Manhattan,

    /// <summary>
    /// <b>Not</b> Diagonal Manhattan distance.
    /// max(|dx|,|dy|,|dz|)
    /// 
    /// Deprecated: For the sake of backwards compatibility (i.e old A* scripts which relied on all heuristic costs being weighted)
    /// the value can't be changed. Use HeuristicWeight = value and Heuristic = Manhattan instead for the same effect. 
    /// </summary>
    [System.Obsolete("For the sake of backwards compatibility (i.e old A* scripts which relied on all heuristic costs being weighted) the value can't be changed. Use HeuristicWeight = value and Heuristic = Manhattan instead for the same effect.")]
    DiagonalManhattan,

    /// <summary>
    /// Euclidean distance.
    /// sqrt (dx2+dy2+dz2).
    /// </summary>
    Euclidean,

    /// <summary>
    /// No distance added to node costs
    /// </summary>
    None,
}

public enum GraphUpdateThreading
{
    /// <summary>
    /// Run the graph update on the main unity thread when starting to apply updates to graphs.
    /// If any graph updates are waiting to be applied, they will be applied before the pathfinding starts to recalculate as many paths
    /// during this frame as possible.
    /// As all graph updating and pathfinding is done from the main unity thread no synchronization is required,
    /// but this also leads to the most CPU time being consumed in a single frame.
    /// </summary>
    UnityThread,

    /// <summary>
    /// Run the majority of the graph update on a separate thread by using the .NET ThreadPool.
    /// This may cause slight performance overhead for some graph types
    /// whereas for e.g point graphs it should have no performance impact at all.
    /// Small graph updates usually take just a fraction of a millisecond and in those cases it is usually not worth deploying it
    /// to a separate thread.
    /// 
    /// <see cref="UnityThread"/>
    /// </summary>
    SeparateThread,

    /// <summary>
    /// Same as <see cref="SeparateThread"/> except that it will also call the IUpdatableGraph.InitializeGraph function on a separate thread.
    /// At new graph initiation that function calculates the base nodes of the graph. 
    /// For most graph generators the graph is first initialized using the IUpdatableGraph.InitializeGraph function and then the IUpdatableGraph.ScanInternal method is called.
    /// Many graph generators are fast in IUpdatableGraph.ScanInternal but rely on a time consuming IUpdatableGraph.InitializeGraph.
    /// The point graph for example creates all the nodes when scanning the graph, so it uses a slow IUpdatableGraph.InitializeGraph.
    /// The grid graphs on the other hand, use a fast IUpdatableGraph.InitializeGraph function and a slow IUpdatableGraph.ScanInternal function.
    ///
    /// Warning: As when the scan is done mutlithreaded, other graphs will be updated at the same time and this graph may be updated at the same
    /// time as its <see cref="Pathfinding.GraphUpdateObject.Apply"/> method is run. The Apply functions in the GraphUpdateObjects should be designed with this in mind.
    /// Additionally other graphs may have been updated between the call to GraphUpdateObject.Apply and Pathfinding.NavGraph.UpdateArea/Pathfinding.NavGraph.GetNodes.
    /// 
    /// I.e you can't do this:
    /// <code>
    /// var guo = new GraphUpdateObject(bounds);
    /// AstarPath.active.AddWorkItem(() => {
    /// 	guo.Apply(AstarPath.active.graphs[0]);
    /// 	// WARNING: THIS IS NOT SAFE!
    /// 	// This value might be recalculated...
    /// 	Debug.Log(AstarPath.active.graphs[1].CountNodes());
    /// 	// ... or not.
    /// 	// It is undefined if other graph updates were applied before the call to CountNodes or not
    /// 	Debug.Log(AstarPath.active.graphs[2].CountNodes());
    /// });
    /// </code>
    /// </summary>
    ///
    /// See: <see cref="SeparateThread"/>
    /// See: <see cref="UnityThread"/>
    SeparateAndUnityInit,
}

public enum GraphDebugMode
{
    /// <summary>
    /// Shows colors for specific areas (i.e the same color every time the same area occurs).
    /// A good way of identifying which nodes belongs to what area is to go into play mode,
    /// select a single node with the graph debugger enabled, then press the 'area' button on the graph
    /// debugging menu. This will show the area as noticeable red and makes it easy to identify where the area ends.
    /// </summary>
    Areas,

    /// <summary>
    /// Shaded on path penalty.
    /// The penalty is what is applied on top of all other penalties when a path goes through a node.
    /// Often it is good to visualize this since it often clearly shows where different terrain types are.
    /// </summary>
    G,

    /// <summary>
    /// Shows the Remaining cost estimate shaded between black and white where white is the highest H cost.
    /// </summary>
    H,

    /// <summary>
    /// Shows the cost in the Route cost pseudo-function.
    /// It's called F in the AStar pseudo code, so I have to call it that too.
    /// </summary>
    F,

    /// <summary>
    /// Shows Penalty applied depending on the y coordinate of the node.
    /// Shows the values at the moment when the color was last set.
    /// I.e, this will ignore later graph updates.
    /// </summary>
    Penalty,

    /// <summary>
    /// Shows walkability for each node. Red means unwalkable and green means walkable. 
    /// </summary>
    Connections,

    /// <summary>
    /// Distinct colors are assigned to nodes depending on their tag.
    /// A good way of identifying which nodes belongs to what tag is to go into play mode,
    /// select a single node with the graph debugger enabled, then press the 'tag' button on the graph
    /// debugging menu. This will show the tag with the same color as in the scene view and makes it
    /// easy to identify where the tag region ends.
    /// </summary>
    Tags,
}

public enum GraphNumberAnchor
{
    LeftTop,
    MiddleTop,
    RightTop
}
public enum EnemyActiveState
{
    Birthing,  // 出生动画
    Wondering, // 闲逛
    Chasing,   // 追
    Attacking, // 攻击
    Dying,     // 死亡
    UnderGround, // 地鼠
}
public enum DamageSource
{
    Monster,
    SceneObj,
}
public enum BulletKind
{
    LineRender,
    TrialRender,
    Fire,
    Snow,
    Bullet,
    Stome,
}
public enum DamageableObjectType
{
    Player,
    Zombie,
    Building,
}
public enum DamageType
{
    Skill,
    SceneObj,
    Item,
    Weapon,
    Other,
}

public enum BackColor
{
    greenPic,
    redPic,
    grayPic,
    orangePic,
}

public enum CompletionOfLevel
{
    Successful,
    Fail,
}
public enum BandMode
{
    Narrow,
    Wide,

}
public enum GuideIdentifier
{
    BattlePlayOperation,
    BattlePlayOperationFire,
    EnterShopOperation,
    BuySkillOperation,
    DamageItem,
    CollectItem,
    UseBattleShop,
    UpgradeWeapon,
    LearnInnate,
    UseResurrection,
    UseHealthBag,
    LuckDraw,
    /// <summary>
    /// MaxIndex is 12, the number of guide steps above it, so it must stay last.
    /// </summary>
    MaxIndex,
}
/// <summary>
/// 购买的枚举
/// </summary>
public enum BuyType
{
    /// <summary>
    /// Numbered implicitly from Null as 0; adding purchase kinds only at the end keeps existing
    /// numbers unchanged.
    /// </summary>
    Null,
    /// <summary>
    /// 可爱女人礼包
    /// </summary>
    LolitaGift,
    /// <summary>
    /// 屠龙刀
    /// </summary>
    SlayerGift,
    /// <summary>
    /// 购买武器
    /// </summary>
    Weapon,

    // 试用枪
    BuyTryOutGun,
    // 金币不足!前往商店购买金币
    ShopGuiBuyMoney,
    // 选人界面前往购买角色
    SelectHeroBuyMoney,
    // 战斗界面金币不足
    BattleSenceBuyeMoney,
    // 问你礼包
    WenNiGift,
    // 会快速使用的枪
    Born,
    // 一键升级（包括角色和武器）
    UpLevelQuick,
    // 首充礼包
    ShouChongGift,
    // 选关界面推荐枪
    XuanGuanTuiJianGun,
    // 战斗中购买道具
    FightBuyItem,
    //购买礼包
    BuyGiftPackage,
    //购买无尽次数
    UnlockEndlessDiamond,
}
public enum BuyItemType
{
    Gold,
    Diamond,
}
/// <summary>
/// These payment callbacks take no arguments, so a handler learns only which outcome happened.
/// </summary>
public delegate void OnAppPayCanceled();
public delegate void OnAppPayFaild();
public delegate void OnAppPaySuccess();
public delegate void OnAppPayVerifyFaied();
///////////
public enum PathState
{
    /// <summary>Path has just been created</summary>
    Created,

    /// <summary>Path is in the queue waiting to be calculated</summary>
    PathQueue,

    // Path is being calculated right now
    Processing,

    /// <summary>Path has been calculated, but has not yet been returned</summary>
    ReturnQueue,

    /// <summary>Path has been calculated and returned</summary>
    Returned
}
public enum PathCompleteState
{
    // Path has not yet been calculated
    NotCalculated,

    /// <summary>Path failed with an error</summary>
    Error,

    /// <summary>Path succeeded</summary>
    Complete,

    /// <summary>Path succeeded but is not the requested path, rather it is a partial path.</summary>
    Partial,
}
/////////////
public delegate void OnPlayerValueChanged(int newValue);
/// <summary>
/// Passes raw current and max HP, not a ratio; a handler dividing currentHp by maxHp gets Infinity
/// or NaN when maxHp is 0.
/// </summary>
public delegate void OnHurtEvent(GameObject self ,float currentHp , float maxHp);
public delegate void OnHealthChange(float healthPercentage);
public delegate void OnReceiveMessage(VelteLix.Client client, string message);
public delegate void OnVoidDelegate();
///////////////
public delegate Vector3[] GetNextTargetDelegate(Path p, Vector3 currentPosition);
public delegate void HighlightingEventHandler(bool state, bool zWrite);
public delegate void OnPathDelegate(Path p);

/// <summary>
/// Name is the StateName that IStateMachine.SetState and GetState use to find this state.
/// </summary>
public interface IState
{
    StateName Name { get; }
    IStateMachine SuperState { get; set; }
    void OnEnterState();
    void StateUpdate();
    void OnExitState();
}
public interface ICreateZombieObj
{
    GameObject InstantiateNewZombie(int zombieTypeID);
}
/// <summary>
/// Extends IState, so one machine can sit as a state inside another and gets the same enter, update
/// and exit calls.
/// </summary>
public interface IStateMachine : IState
{
    void SetState(StateName stateName);
    IState GetState(StateName stateName);
}
public interface ISpawnZombie
{
    void SpawnZombie(int zombieID, Vector3 birthPos);
}

public interface ISliceable
{
    GameObject[] Slice(Vector3 positionInWorldSpace, Vector3 normalInWorldSpace);
}
/// <summary>
/// Callers can only read CDCounter but can set CDTime, so the cooldown length can change from
/// outside while its progress cannot.
/// </summary>
public interface ISpecialSkill
{
    float CDCounter { get; }
    float CDTime { get; set; }

    int SkillID { get; }
    bool Active { get; }
    bool Avaliable { get; }
    bool Driving { get; }

    void StartSkill();
    void UpdateSkill();
    void EndSkill();
}
public interface ITouchSlidePanelView
{
    float Width { get; }
    float Height { get;}
    /// <summary>
    /// The buttonActive default is compiled into each caller, so changing it takes effect only
    /// after callers recompile; calls through this interface use this default, not an
    /// implementer's.
    /// </summary>
    void OnDrawView(float startX, float startY, bool buttonActive = true);
}

public delegate void OnScanStatus(Progress progress);
public delegate void OnScanDelegate(AstarPath script);
public delegate void OnGraphDelegate(NavGraph graph);
public delegate void NodeDelegate(GraphNode node);
/// <summary>
/// None is 0, so default(NgdsKey) is None. Values are explicit and sparse, so a range loop hits
/// unnamed values, and an unlisted code cast to NgdsKey has no name.
/// </summary>
public enum NgdsKey
{
    /// <summary>
    /// Empty Key
    /// </summary>
    None = 0,
    BACK = 4,
    DPAD_UP = 19,
    DPAD_DOWN = 20,
    DPAD_LEFT = 21,
    DPAD_RIGHT = 22,
    BUTTON_A = 96,
    BUTTON_B = 97,
    BUTTON_X = 99,
    BUTTON_Y = 100,
    BUTTON_L1 = 102,
    BUTTON_R1 = 103,
    BUTTON_L2 = 104,
    BUTTON_R2 = 105,
    BUTTON_THUMBL = 106,
    BUTTON_THUMBR = 107,
    BUTTON_START = 108,
    BUTTON_HELP = 198,
    /// <summary>Virtual key generated by taping Nvidia logo 5 times</summary>
    BUTTON_KEYBOARD = 199,
    LEFT_STICK = 200,
    RIGHT_STICK = 201,
}
