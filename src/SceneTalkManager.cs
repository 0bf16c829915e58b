using UnityEngine;

/// <summary>
/// SceneTalkManager (场景对话): runs a scene's dialogues. Its members come with the steps that use them.
/// </summary>
public class SceneTalkManager : MonoBehaviour
{
	public static SceneTalkManager instance;

	void Awake()
	{
		instance = this;
	}
}
