using UnityEngine;

/// <summary>
/// GlobalPlayerInfo (玩家全局信息): the player's state across scenes, on an object that boot keeps
/// (DontDestroyOnLoad). Its fields come with the steps that use them.
/// </summary>
public class GlobalPlayerInfo : MonoBehaviour
{
	public static GlobalPlayerInfo instance;

	void Awake()
	{
		instance = this;
	}
}
