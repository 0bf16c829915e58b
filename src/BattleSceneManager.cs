using UnityEngine;

/// <summary>
/// BattleSceneManager (战斗场景管理): the battle scene's manager, on the scene's "BattleSceneManager"
/// object: it pauses and resumes the game.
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
}
