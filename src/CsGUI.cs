using UnityEngine;

/// <summary>
/// Maps the OnGUI layout, drawn for a 1024 x 768 screen, onto the real screen.
/// </summary>
public class CsGUI
{
	public const float DesignWidth = 1024f;
	public const float DesignHeight = 768f;

	public static float CX(float x)
	{
		return x * Screen.width / DesignWidth;
	}

	public static float CY(float y)
	{
		return y * Screen.height / DesignHeight;
	}

	/// <summary>The layout rectangle on the screen; AllRelative scales position and size with both axes.</summary>
	public static Rect CRect(float x, float y, float width, float height, UIRelative relative)
	{
		return new Rect(CX(x), CY(y), CX(width), CY(height));
	}
}
