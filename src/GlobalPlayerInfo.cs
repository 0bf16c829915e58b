using UnityEngine;

/// <summary>
/// GlobalPlayerInfo (玩家全局信息): the player's state across scenes, on an object that boot keeps
/// (DontDestroyOnLoad) with the background music's AudioSource: the mode of the game being played,
/// the level to load next and the one left, the map chosen (and played), the pay channel, what the Shop opens on,
/// and the selected character.
/// </summary>
public class GlobalPlayerInfo : MonoBehaviour
{
	public static GlobalPlayerInfo instance;

	public GameMode currentGameMode = GameMode.SingleMission;

	public string nextLevelName = string.Empty;
	public string lastLevelName = string.Empty;
	public int currentMapID;
	public string payChannel = string.Empty;
	public ShopSceneInfo shopSceneInfo = new ShopSceneInfo();
	public int playedSceneCountSinceLastPromote;

	/// <summary>The selected character, 1-based, as the save holds it.</summary>
	public int SelectedCharID
	{
		get { return PlayerStoreData.Instance.selectedCharID; }
	}

	void Awake()
	{
		instance = this;
	}
}
