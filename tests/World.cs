using System;
using System.IO;
using VelteLix;
using UnityEngine;

/// <summary>Each test starts from a clean world of the stand-in engine, with the frame event's
/// listeners of earlier tests gone, the Tick that runs the event queue in place, as at boot, and the
/// dispatchers' clock (getTimer) back at the engine's time.</summary>
public abstract class World
{
	protected World()
	{
		Engine.Reset();
		Tick.instance.removeAllEvents();
		EventDispatcher.runMethod(Time.time);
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
