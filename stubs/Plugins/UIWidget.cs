// Stand-in for NGUI's UIWidget (not served by any registry), the base of its labels, sprites and
// textures: nothing is drawn; it keeps the colour and alpha it is given.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;

	public float alpha
	{
		get { return color.a; }
		set { color.a = value; }
	}

	/// <summary>NGUI sizes the widget to its art; art is blank here, so the size stays as it is.</summary>
	public virtual void MakePixelPerfect() { }
}
