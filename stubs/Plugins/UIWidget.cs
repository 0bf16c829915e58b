// Stand-in for NGUI's UIWidget (not served by any registry), the base of its labels, sprites and
// textures: nothing is drawn; it holds the colour and alpha the scripts set and read.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;

	/// <summary>The widget's opacity: the alpha of its colour.</summary>
	public float alpha
	{
		get { return color.a; }
		set { Color c = color; c.a = value; color = c; }
	}

	/// <summary>NGUI sizes the widget to its art; art is blank here, so the size stays as it is.</summary>
	public virtual void MakePixelPerfect() { }
}
