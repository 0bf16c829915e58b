namespace VelteLix
{
	/// <summary>
	/// 宝石合成表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class GemComposeXMLBean
	{
		public string id;
		public string value2;
		public string value3;
		public string value4;
		public string value5;
		public string value6;
		public string value7;
		public string value8;
		public string value9;
		public string value10;
		public string value11;

		public void init(string id, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string value9, string value10, string value11)
		{
			this.id = id;
			this.value2 = value2;
			this.value3 = value3;
			this.value4 = value4;
			this.value5 = value5;
			this.value6 = value6;
			this.value7 = value7;
			this.value8 = value8;
			this.value9 = value9;
			this.value10 = value10;
			this.value11 = value11;
		}
	}
}
