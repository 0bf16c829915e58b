using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using VelteLix;
using UnityEngine;

/// <summary>The start's boot runs once, as when the game starts. Each test then starts from a clean
/// world that keeps what boot put in place: its objects, and of the frame event's listeners only
/// boot's (those of earlier tests are gone), no touch listeners, an empty pool, a new player's store
/// and a new head-label manager (it faces the camera it first finds); the dispatchers' clock is at
/// the engine's time.</summary>
public abstract class World
{
	static readonly List<GameObject> booted;
	static readonly Hashtable bootListeners;
	static readonly FieldInfo eventMap = typeof(EventDispatcher).GetField("_eventMap", BindingFlags.NonPublic | BindingFlags.Instance);

	static World()
	{
		Engine.Reset();
		Program.Boot();
		booted = Engine.Roots();
		bootListeners = Copy(FrameListeners());
	}

	protected World()
	{
		Engine.Reset(booted);
		Hashtable listeners = FrameListeners();
		listeners.Clear();
		foreach (DictionaryEntry e in Copy(bootListeners)) listeners[e.Key] = e.Value;
		((HashMap)eventMap.GetValue(TouchControl.instance)).getInstance().Clear();
		GamePool.instance.clearPool();
		typeof(PlayerStoreData).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		typeof(HeadLabelManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		EventDispatcher.runMethod(Time.time);
	}

	protected static Hashtable FrameListeners() { return ((HashMap)eventMap.GetValue(Tick.instance)).getInstance(); }

	static Hashtable Copy(Hashtable table)
	{
		var copy = new Hashtable();
		foreach (DictionaryEntry e in table) copy[e.Key] = new ArrayList((ArrayList)e.Value);
		return copy;
	}

	/// <summary>Writes a prefab file of the test's own under Resources/tests/; gives its path.</summary>
	internal static string WritePrefab(string name, string text)
	{
		string dir = Path.Combine(AppContext.BaseDirectory, "Resources", "tests");
		Directory.CreateDirectory(dir);
		File.WriteAllText(Path.Combine(dir, name + ".prefab"), text);
		return "tests/" + name;
	}
}
