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
}
