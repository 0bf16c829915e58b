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

	/// <summary>The NGUI camera's object.</summary>
	public static GameObject getUICamera()
	{
		return GameData.ngui2DCamera;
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
}
