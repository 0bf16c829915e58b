namespace VelteLix
{
	/// <summary>
	/// 宝石升级表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class GemLevelUpXMLBean
	{
		public string code;
		public string name;
		public string gemKind;
		public string attrKind;
		public string level;
		public string attrValue;
		public string icon;
		public string value8;
		public string describe;
		public string price;

		public void init(string code, string name, string gemKind, string attrKind, string level, string attrValue, string icon, string value8, string describe, string price)
		{
			this.code = code;
			this.name = name;
			this.gemKind = gemKind;
			this.attrKind = attrKind;
			this.level = level;
			this.attrValue = attrValue;
			this.icon = icon;
			this.value8 = value8;
			this.describe = describe;
			this.price = price;
		}
	}
}
