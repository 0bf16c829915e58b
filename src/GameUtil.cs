using UnityEngine;

/// <summary>
/// Helpers on game objects the scripts share.
/// </summary>
public class GameUtil
{
	/// <summary>Sets the main colour of go's renderer. time is taken as the callers pass it; nothing reads it.</summary>
	public static void changeColor(GameObject go, Color color, float time)
	{
		if (go == null || go.renderer == null || !go.renderer.material.HasProperty("_Color"))
		{
			return;
		}
		go.renderer.material.color = color;
	}

	/// <summary>
	/// Where the main camera shows a world point, as a GameUIAnchor's relativeOffset: pixels right
	/// of and below the screen's top-left corner.
	/// </summary>
	public static Vector3 WorldToUIPosition(Vector3 worldPos)
	{
		Vector3 screen = Camera.main.WorldToScreenPoint(worldPos);
		return new Vector3(screen.x, Screen.height - screen.y, 0f);
	}

	/// <summary>The offset of that distance along dir.</summary>
	public static Vector3 getDirDistancePos(Vector3 dir, float distance)
	{
		return dir.normalized * distance;
	}
}
