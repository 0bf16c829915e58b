// Stand-in for NGUI's UITexture (not served by any registry): nothing is drawn; it keeps its texture
// and a material of its own.
using UnityEngine;

public class UITexture : UIWidget
{
	Material mMaterial;

	public Texture mainTexture;

	public Material material
	{
		get
		{
			if (mMaterial == null) mMaterial = (Material)System.Activator.CreateInstance(typeof(Material), true);
			return mMaterial;
		}
	}
}
