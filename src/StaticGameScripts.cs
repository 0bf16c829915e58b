using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's text tables (sections of keyed texts), loaded once from config/script/SceneScripts.
/// </summary>
public class StaticGameScripts
{
	static Dictionary<string, TextScript> scripts;

	/// <summary>
	/// The section of that name; null for a section the file does not hold.
	/// </summary>
	public static TextScript GetSceneScript(string name)
	{
		if (scripts == null)
		{
			scripts = new Dictionary<string, TextScript>();
			List<TextScript> list = TextScript.LoadFromXml(string.Empty + SceneTools.LoadResources("config/script/SceneScripts"));
			if (list != null)
			{
				foreach (TextScript ts in list)
				{
					if (ts != null) scripts[ts.name] = ts;
				}
			}
		}
		TextScript script;
		return scripts.TryGetValue(name, out script) ? script : null;
	}
}
