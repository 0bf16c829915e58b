using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// SceneTalkManager (场景对话): runs a scene's dialogues; it knows the battle scene's manager, and
/// while a dialogue is on (isStart) it keeps the roles in it by role id; isBattleFinished is set once
/// the battle is over.
/// </summary>
public class SceneTalkManager : MonoBehaviour
{
	public static SceneTalkManager instance;
	public bool isBattleFinished;

	// The battle scene's manager (null outside a battle)
	public BattleSceneManager battleSceneManager;

	// The roles of the dialogue
	public bool isStart;
	public Dictionary<string, GameObject> roles = new Dictionary<string, GameObject>();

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

	void Awake()
	{
		instance = this;
	}
}
