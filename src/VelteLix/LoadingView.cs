namespace VelteLix
{
	/// <summary>
	/// The loading screen's window: background, tip and helper texts, the loading tip's title and
	/// description, the changing loading text and the two turning sprites.
	/// </summary>
	public class LoadingView : MonoUIInterface
	{
		public UISprite BG;
		public UILabel TiShiLabel;
		public UILabel ZhuShouLabel;
		public UILabel TitleLabel;
		public UILabel DescribeLabel;
		public UILabel LoadingLabel;
		public UISprite Animation1;
		public UISprite Animation2;
	}
}
