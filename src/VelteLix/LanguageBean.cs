namespace VelteLix
{
	/// <summary>
	/// 一条翻译: 键, 中文, 英文, 日文.
	/// </summary>
	public class LanguageBean
	{
		public string key;
		public string cn;
		public string en;
		public string jp;
	}
}
