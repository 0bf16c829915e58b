// Stand-in for NGUI's UISprite (not served by any registry): nothing is drawn; it names a sprite of
// its atlas.
public class UISprite : UIWidget
{
	public UIAtlas atlas;
	public string spriteName;

	/// <summary>Whether the sprite can be shown: its atlas holds a sprite of that name.</summary>
	public bool isValid
	{
		get { return atlas != null && !string.IsNullOrEmpty(spriteName) && atlas.spriteList.Contains(spriteName); }
	}
}
