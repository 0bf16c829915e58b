// Stand-in for NGUI's UILabel (not served by any registry): nothing is drawn; it holds its text and
// line settings.
public class UILabel : UIWidget
{
	public string text = string.Empty;
	public bool multiLine = true;
	public int lineWidth;
}
