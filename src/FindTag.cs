using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// FindTag: finds the active objects with a tag, keeping each tag's answer until it is older than
/// the seconds the caller allows or the caller asks afresh.
/// </summary>
public class FindTag
{
	public static readonly FindTag instance = new FindTag();

	private readonly Dictionary<string, GameObject[]> _found = new Dictionary<string, GameObject[]>();
	private readonly Dictionary<string, float> _foundTime = new Dictionary<string, float>();

	public GameObject find(string tag)
	{
		return GameObject.FindWithTag(tag);
	}

	public GameObject[] finds(string tag, bool refresh = false, float maxAge = 0f)
	{
		GameObject[] found;
		float time;
		if (refresh || !_found.TryGetValue(tag, out found) || !_foundTime.TryGetValue(tag, out time)
			|| Time.time - time > maxAge || System.Array.Exists(found, go => go == null || !go.activeInHierarchy))
		{
			found = GameObject.FindGameObjectsWithTag(tag);
			_found[tag] = found;
			_foundTime[tag] = Time.time;
		}
		return found;
	}
}
