using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// SceneTalkManager (场景对话): runs a scene's dialogues; while one is on (isStart), the roles in it
/// are kept by role id.
/// </summary>
public class SceneTalkManager : MonoBehaviour
{
	public static SceneTalkManager instance;

	public bool isStart;
	public Dictionary<string, GameObject> roles = new Dictionary<string, GameObject>();

	void Awake()
	{
		instance = this;
	}

	public void addRole(string roleID, GameObject go)
	{
		roles[roleID] = go;
	}

	/// <summary>Drops the role when it is that object.</summary>
	public void removeRole(string roleID, GameObject go)
	{
		GameObject held;
		if (roles.TryGetValue(roleID, out held) && held == go)
		{
			roles.Remove(roleID);
		}
	}
}
