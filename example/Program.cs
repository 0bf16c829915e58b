// The start: does Unity's part for the game's scripts on the stand-in engine. It boots the game
// as its first scene does, then runs the frame loop for the seconds asked, printing the game's log.
using System;
using System.Globalization;
using UnityEngine;
using VelteLix;

public static class Program
{
	public static void Main(string[] args)
	{
		float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 3f;
		Boot();
		BattleScene();
		Engine.Run(seconds);
		Debug.Log("ran " + Time.frameCount + " frames, " + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + " s");
	}

	/// <summary>What the first scene puts in place at start.</summary>
	public static void Boot()
	{
		var tick = Tick.instance;
		BeanParser.parser();
		new HeadLabelParser().parserXML(string.Empty + SceneTools.LoadResources("config/headlabel/headLabel"));
		GameData.clientRecvMap = XMLParser.parserClientRecvXML(Resources.Load("config/clientRecv").ToString());
		GameData.clientSendMap = XMLParser.parserClientSendXML(Resources.Load("config/clientSend").ToString());
		GameData.webOrderRecvMap = XMLParser.parserWebOrderRecvXML(Resources.Load("config/webOrderRecv").ToString());
		GameData.socket = new Sockets();
		GamePool.instance.parseLibraryXML();
		PlaceKeptObjects();
		Engine.levelLoaded = PlaceScene;
		Debug.Log("tables loaded: " + GameData.roleLevelXMLMap.count + " role levels, " + GameData.shopGoodsListXMLMap.count + " shop goods, " + GameData.headLabelXMLMap.count + " head labels");
	}

	/// <summary>What the battle scene holds: the scene's manager, its interface with the UI camera,
	/// the player's character with its controller in use and the interface's sticks handed to its
	/// touch input (the player's global info is boot's), the
	/// zombies' manager and the defence turret. Gives the player.</summary>
	public static GameObject BattleScene()
	{
		var manager = new GameObject("BattleSceneManager", typeof(BattleSceneManager));
		new GameObject("SceneTalkManager", typeof(SceneTalkManager));
		SceneTalkManager.instance.battleSceneManager = manager.GetComponent<BattleSceneManager>();
		var ui = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("UI/Prefab/BattleSceneNGUI"));
		GameData.ngui2DCamera = ui.transform.Find("Camera").gameObject;
		var player = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Char/Player"));
		player.GetComponent<PlayerController>().SetUse(new PlayerControllerImp());
		// The player's touch input takes the interface's sticks and shop buttons, as the scene sets them
		var pad = player.GetComponent<PadInput>();
		Transform sticks = ui.transform.Find("Pad");
		pad.moveContainer = sticks.Find("Move").gameObject;
		pad.fireContainer = sticks.Find("Fire").gameObject;
		pad.leftJoystick = sticks.Find("Move/Knob").GetComponent<UISprite>();
		pad.rightJoystick = sticks.Find("Fire/Knob").GetComponent<UISprite>();
		pad.fireDirPriorityStick = sticks.Find("Fire/Dir").GetComponent<UISprite>();
		pad.leftJoystickBg = sticks.Find("Move/Bg").gameObject;
		pad.rightJoystickBg = sticks.Find("Fire/Bg").gameObject;
		pad.itemShopBtn = sticks.Find("ItemShop").gameObject;
		pad.gunShopBtn = sticks.Find("GunShop").gameObject;
		pad.enabled = true;
		// The zombies' manager, and the defence mode with its turret
		new GameObject("ZombieSpawner", typeof(ZombieSpawnManager)).tag = "ZombieSpawner";
		var turret = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Scene/DefendTurret"));
		turret.transform.position = new Vector3(0, 0, 6);
		manager.AddComponent<DefendModeController>().turret = turret.GetComponent<DefendTurret>();
		return player;
	}

	/// <summary>The first scene's objects kept across scenes: the player's info (with the music's
	/// AudioSource), the NGUI root with its camera and panels, and the 3D anchor of head labels and texts.</summary>
	static void PlaceKeptObjects()
	{
		var info = new GameObject("GlobalPlayerInfo", typeof(GlobalPlayerInfo), typeof(AudioSource));
		UnityEngine.Object.DontDestroyOnLoad(info);
		var ui = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("UI/UIRoot"));
		ui.name = "UIRoot";
		UnityEngine.Object.DontDestroyOnLoad(ui);
		GameData.nguiRootGO = ui;
		GameData.nguiRoot = ui.GetComponent<UIRoot>();
		GameData.ngui2DCamera = ui.transform.Find("UICamera").gameObject;
		GameData.HpPanel = ui.transform.Find("HpPanel").GetComponent<UIPanel>();
		GameData.ThreeDTalkPanel = ui.transform.Find("ThreeDTalkPanel").GetComponent<UIPanel>();
		GameData.ui3DAnchorGO = new GameObject("UI3DAnchor");
		UnityEngine.Object.DontDestroyOnLoad(GameData.ui3DAnchorGO);
	}

	/// <summary>What a scene holds, put in place when the game loads it (SceneObjects/&lt;scene&gt;; a
	/// battle scene is BattleScene() with its main camera): the loading screen goes under the NGUI root,
	/// as the Loading scene's UI.</summary>
	static void PlaceScene(string name)
	{
		if (name == "Loading")
		{
			var view = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("UI/View/LoadingView"));
			view.name = "LoadingView";
			view.transform.parent = GameData.nguiRootGO.transform;
			return;
		}
		string key = name;
		if (name.StartsWith("scene_"))
		{
			BattleScene();
			key = "Battle";
		}
		var prefab = Resources.Load("SceneObjects/" + key) as GameObject;
		if (prefab == null) return;
		var go = (GameObject)UnityEngine.Object.Instantiate(prefab);
		go.name = key;
		PlaceSceneParts(key, go);
	}

	/// <summary>What the scripts of a loaded scene find set: in battle, the main camera following the
	/// camera target (10 back and 10 up, where the scene puts it) with the touch control on them, and
	/// the head labels' anchor (the head labels face that camera); in
	/// the select-hero scene, the hero preview.</summary>
	static void PlaceSceneParts(string key, GameObject go)
	{
		if (key == "Battle")
		{
			GameData.cameraTarget = go.transform.Find("CameraTarget").gameObject;
			GameData.followTarget = go.GetComponentInChildren<FollowTarget>();
			HeadLabelManager.instance.ui3DAnchorGO = GameData.ui3DAnchorGO;
			TouchControl.instance.start();
			TouchControl.instance.setCameraDH(10, 10, 0);
		}
		else if (key == "SelectHero")
		{
			GameData.herohome = go.GetComponentInChildren<HeroHome>();
		}
	}
}
