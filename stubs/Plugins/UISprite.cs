// Stand-in for NGUI's UISprite (not served by any registry): nothing is drawn; it keeps the name of
// the atlas sprite it shows.
public class UISprite : UIWidget
{
	public string spriteName = string.Empty;
}
