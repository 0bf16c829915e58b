using System.Collections;
using UnityEngine;

/// <summary>
/// BattleSceneManager (战斗场景管理): on the battle scene's object of that name. At start it preloads
/// the map's pooled resources, then calls OnInitializeFinished.
/// </summary>
public class BattleSceneManager : MonoBehaviour
{
	public OnVoidDelegate OnInitializeFinished;

	void Start()
	{
		StartCoroutine(InitializeScene());
	}

	private IEnumerator InitializeScene()
	{
		yield return StartCoroutine(VelteLix.GamePool.instance.PreLoadBattleResource(GlobalPlayerInfo.instance.currentMapID.ToString()));
		if (OnInitializeFinished != null)
		{
			OnInitializeFinished();
		}
	}
}
