using UnityEngine;
using VelteLix;

/// <summary>
/// WeaponTSModule (武器试用): the trial-gun purchase view, offered when a trial gun the player does not
/// own runs low. monoInitHavePar() takes the trial gun (GameData.tryOutGunID); show() opens the view.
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
}
