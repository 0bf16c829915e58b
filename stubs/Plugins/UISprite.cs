// Stand-in for NGUI's UISprite (not served by any registry): nothing is drawn; its members come with the steps that use them.
public class UISprite : UIWidget { }
