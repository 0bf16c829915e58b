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

	// step 6: the road and an object's root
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
