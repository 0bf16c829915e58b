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
		Debug.Log("tables loaded: " + GameData.roleLevelXMLMap.count + " role levels, " + GameData.shopGoodsListXMLMap.count + " shop goods, " + GameData.headLabelXMLMap.count + " head labels");
	}

	// step 5
	/// <summary>What the battle scene holds: the player's global info (kept across scenes), the
	/// scene's manager, its interface with the UI camera, the player's character with its controller
	/// in use, the zombies' manager and the defence turret. Gives the player.</summary>
	public static GameObject BattleScene()
	{
		UnityEngine.Object.DontDestroyOnLoad(new GameObject("GlobalPlayerInfo", typeof(GlobalPlayerInfo)));
		var manager = new GameObject("BattleSceneManager", typeof(BattleSceneManager));
		new GameObject("SceneTalkManager", typeof(SceneTalkManager));
		SceneTalkManager.instance.battleSceneManager = manager.GetComponent<BattleSceneManager>();
		var ui = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("UI/Prefab/BattleSceneNGUI"));
		GameData.ngui2DCamera = ui.transform.Find("Camera").gameObject;
		var player = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Char/Player"));
		player.GetComponent<PlayerController>().SetUse(new PlayerControllerImp());
		// step 6: the zombies' manager, and the defence mode with its turret
		new GameObject("ZombieSpawner", typeof(ZombieSpawnManager)).tag = "ZombieSpawner";
		var turret = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Scene/DefendTurret"));
		turret.transform.position = new Vector3(0, 0, 6);
		manager.AddComponent<DefendModeController>().turret = turret.GetComponent<DefendTurret>();
		return player;
	}
	// end step 5
}
