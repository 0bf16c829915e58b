using System.Collections;
using UnityEngine;

/// <summary>
/// BattleSceneManager (战斗场景管理): the battle scene's manager, on the scene's "BattleSceneManager"
/// object: it pauses and resumes the game. At start it preloads the map's pooled resources, then,
/// a frame on, calls OnInitializeFinished.
/// </summary>
public class BattleSceneManager : MonoBehaviour
{
	public bool isPaused;
	private bool pendingPause;

	/// <summary>Pauses (time stands still) or resumes the game, after delay seconds when delay is above 0.</summary>
	public void PauseGame(bool pause, float delay)
	{
		pendingPause = pause;
		if (delay > 0f)
		{
			Invoke("ApplyPause", delay);
		}
		else
		{
			ApplyPause();
		}
	}

	private void ApplyPause()
	{
		isPaused = pendingPause;
		Time.timeScale = isPaused ? 0f : 1f;
	}

	// The scene's initialization
	public OnVoidDelegate OnInitializeFinished;

	void Start()
	{
		StartCoroutine(InitializeScene());
	}

	private IEnumerator InitializeScene()
	{
		yield return StartCoroutine(VelteLix.GamePool.instance.PreLoadBattleResource(GlobalPlayerInfo.instance.currentMapID.ToString()));
		// The scene is ready once its objects have run a frame (the loading screen hands its callback
		// in its Update), also for a map with nothing to preload.
		yield return null;
		if (OnInitializeFinished != null)
		{
			OnInitializeFinished();
		}
	}
}
