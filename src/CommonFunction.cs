using System.IO;
using System.Text;
using UnityEngine;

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

	/// <summary>The player's character (tagged "Player"); refresh looks for it afresh.</summary>
	public static GameObject getMainPlayer(bool refresh)
	{
		GameObject[] players = FindTag.instance.finds("Player", refresh);
		return players.Length > 0 ? players[0] : null;
	}

	// step 7: ground, screen, gun weight
	/// <summary>The point of the walkable ground straight below (or above) pos; pos itself off the ground.</summary>
	public static Vector3 getRoadPosition(Vector3 pos)
	{
		RaycastHit hit;
		if (Physics.Raycast(new Ray(pos + Vector3.up * 100f, Vector3.down), out hit, Mathf.Infinity, 1 << GameConstants.walkableLayer))
		{
			return hit.point;
		}
		return pos;
	}
	// end step 7
}
