using UnityEngine;

/// <summary>
/// SceneTalkManager (场景对话): runs a scene's dialogues; it knows the battle scene's manager, and
/// isBattleFinished is set once the battle is over.
/// </summary>
public class SceneTalkManager : MonoBehaviour
{
	public static SceneTalkManager instance;
	public bool isBattleFinished;

	// step 5: the battle scene's manager (null outside a battle)
	public BattleSceneManager battleSceneManager;

	void Awake()
	{
		instance = this;
	}
}
