using UnityEngine;

/// <summary>
/// SceneTalkManager (场景对话): runs a scene's dialogues; isBattleFinished is set once the battle is over.
/// </summary>
public class SceneTalkManager : MonoBehaviour
{
	public static SceneTalkManager instance;
	public bool isBattleFinished;

	void Awake()
	{
		instance = this;
	}
}
