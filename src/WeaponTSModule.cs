using UnityEngine;
using VelteLix;

/// <summary>
/// WeaponTSModule (武器试用): the trial-gun purchase view, offered when a trial gun the player does not
/// own runs low. monoInitHavePar() takes the trial gun (GameData.tryOutGunID); show() opens the view,
/// its close button (CloseClick) closes it.
/// </summary>
public class WeaponTSModule : MonoBehaviour
{
	public static WeaponTSModule instance;

	/// <summary>Whether the view is open.</summary>
	public bool isShowView;

	private int gunID;

	void Awake()
	{
		instance = this;
	}

	public void monoInitHavePar()
	{
		gunID = GameData.tryOutGunID;
	}

	public void show()
	{
		Debug.Log("WeaponTSModule.show gun:" + gunID);
		isShowView = true;
	}

	/// <summary>The view's close button: hides the view and resumes the battle; nothing is bought.</summary>
	void CloseClick()
	{
		isShowView = false;
		SceneTalkManager.instance.battleSceneManager.PauseGame(false, 0f);
	}
}
