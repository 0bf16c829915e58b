using System.IO;
using System.Text;
using UnityEngine;
using VelteLix;

/// <summary>
/// Functions and values the game's scripts share.
/// </summary>
public class CommonFunction
{
	/// <summary>The map being played.</summary>
	public static int currentMapID = 0;

	/// <summary>Writes text to the file at path (UTF-8), after what it holds when append is set.</summary>
	public static void WriteFile(string path, string text, bool append)
	{
		if (append)
		{
			File.AppendAllText(path, text, new UTF8Encoding(false));
		}
		else
		{
			File.WriteAllText(path, text, new UTF8Encoding(false));
		}
	}

	/// <summary>The NGUI root that boot puts in place.</summary>
	public static GameObject getUIRoot()
	{
		return GameData.nguiRootGO;
	}

	/// <summary>True on a 4:3 screen (an iPad's).</summary>
	public static bool getiPhoneOriPad()
	{
		return Mathf.Abs((float)Screen.width / Screen.height - 4f / 3f) < 0.01f;
	}

	/// <summary>Hides the hero drawn into a texture for the menus.</summary>
	public static void HideAllRenderTextureRole()
	{
		if (GameData.heroRenderToTexture != null)
		{
			GameData.heroRenderToTexture.gameObject.SetActive(false);
		}
	}

	/// <summary>Records an analytics point, with its value.</summary>
	public static void gamePointHandle(GamePointState state, string value = "")
	{
		Debug.Log("game point " + state + " " + value);
	}

	/// <summary>Whether a purchase asks the player to confirm its price first.</summary>
	public static bool rechargeTwoAlert()
	{
		return GameConstants.rechargeTwoAlert;
	}

	/// <summary>The player is short of money for a good: opens the money-purchase panel.</summary>
	public static void buyMoney(bool isDiamond, string goodsName, string goodsDescribe, bool showFlag)
	{
		showMoneyPurchasePanel(isDiamond, goodsName, goodsDescribe, showFlag);
	}

	/// <summary>Opens the money-purchase panel for diamonds (isDiamond) or gold, naming the good wanted.</summary>
	public static void showMoneyPurchasePanel(bool isDiamond, string goodsName, string goodsDescribe, bool showFlag)
	{
		MoneyPurchasePanel.Open(isDiamond ? WarnType.Diamond : WarnType.Gold, goodsName, goodsDescribe);
	}

	/// <summary>Tells the player something went well.</summary>
	public static void ShowSuccess(string text, bool autoHide)
	{
		Debug.Log("success: " + text);
	}

	/// <summary>The player's character (tagged "Player"); refresh looks for it afresh.</summary>
	public static GameObject getMainPlayer(bool refresh)
	{
		GameObject[] players = FindTag.instance.finds("Player", refresh);
		return players.Length > 0 ? players[0] : null;
	}

	/// <summary>The interface's size in its units: the NGUI root's fixed height of 768 (its camera shows
	/// 1 unit a pixel at 768 high) and the width of the screen's shape.</summary>
	public static float ScreenH
	{
		get { return 768f; }
	}

	public static float ScreenW
	{
		get { return ScreenH * Screen.width / Screen.height; }
	}

	/// <summary>The gun's weight slows the character: its move speed is the base speed over the weight (at least 1).</summary>
	public static void changeGunWeight(GameObject player, WeaponData weaponData)
	{
		PlayerMovementMoter moter = player.GetComponent<PlayerMovementMoter>();
		if (moter != null)
		{
			moter.moveSpeed = GameConstants.playerMoveSpeed / Mathf.Max(1f, weaponData.weight);
		}
	}

	/// <summary>The object of the camera that draws the NGUI interface (GameData.ngui2DCamera, set at boot).</summary>
	public static GameObject getUICamera()
	{
		return VelteLix.GameData.ngui2DCamera;
	}

	/// <summary>
	/// Puts the gun of that id in the hands of the player (the object tagged "Player"): each gun mount
	/// gets the gun's model from the pool ("weapon_" + model name) where the pool has one, and the
	/// Weapon the gun's model name. Gives the player; null without a player or for an unknown gun.
	/// </summary>
	public static GameObject changeWeapon(int gunID)
	{
		GameObject player = getMainPlayer(true);
		WeaponData weaponData = StaticGameData.GetWeaponData(gunID);
		if (player == null || weaponData == null)
		{
			return null;
		}
		Weapon weapon = player.GetComponent<Weapon>();
		for (int i = 0; i < weapon.gunTransforms.Length; i++)
		{
			Transform old = weapon.gunTransforms[i];
			GameObject gun = VelteLix.GamePool.spawn("weapon_" + weaponData.modelName, true);
			if (gun == null || old == null)
			{
				continue;
			}
			gun.transform.parent = old.parent;
			gun.transform.localPosition = old.localPosition;
			gun.transform.localRotation = old.localRotation;
			gun.transform.localScale = old.localScale;
			weapon.gunTransforms[i] = gun.transform;
			VelteLix.GamePool.despawn(old.gameObject);
		}
		weapon.gunName = weaponData.modelName;
		return player;
	}

	/// <summary>The point of the ground under pos: the first solid collider without a rigid body below a
	/// point 1 above pos; pos itself where there is none.</summary>
	public static Vector3 getRoadPosition(Vector3 pos)
	{
		foreach (RaycastHit hit in System.Linq.Enumerable.OrderBy(Physics.RaycastAll(new Ray(pos + Vector3.up, Vector3.down)), h => h.distance))
		{
			if (!hit.collider.isTrigger && hit.rigidbody == null) return hit.point;
		}
		return pos;
	}

	/// <summary>The top object of go's hierarchy, below the pool's own roots.</summary>
	public static GameObject FindParentRootGo(GameObject go)
	{
		Transform t = go.transform;
		while (t.parent != null && t.parent.gameObject != VelteLix.GamePool.instance.getGamePool() && t.parent.gameObject != VelteLix.GamePool.instance.getTempGamePool())
		{
			t = t.parent;
		}
		return t.gameObject;
	}
}
