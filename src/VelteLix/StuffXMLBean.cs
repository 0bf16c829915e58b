namespace VelteLix
{
	/// <summary>
	/// 道具表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class StuffXMLBean
	{
		public string name;
		public string describe;
		public string kind;
		public string attr;
		public string level;

		public void init(string name, string describe, string kind, string attr, string level)
		{
			this.name = name;
			this.describe = describe;
			this.kind = kind;
			this.attr = attr;
			this.level = level;
		}
	}
}
