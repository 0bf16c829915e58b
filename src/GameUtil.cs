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
}
