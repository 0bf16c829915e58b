using UnityEngine;

/// <summary>
/// GlobalPlayerInfo (玩家全局信息): the player's state across scenes, on an object that boot keeps
/// (DontDestroyOnLoad): the mode of the game being played.
/// </summary>
public class GlobalPlayerInfo : MonoBehaviour
{
	public static GlobalPlayerInfo instance;

	// step 5
	public GameMode currentGameMode = GameMode.SingleMission;

	void Awake()
	{
		instance = this;
	}
}
