namespace VelteLix
{
	/// <summary>
	/// 商店表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class ShopXMLBean
	{
		public string id;
		public string name;
		public string price;
		public string num;
		public string describe;
		public string flag6;
		public string flag7;
		public string value8;

		public void init(string id, string name, string price, string num, string describe, string flag6, string flag7, string value8)
		{
			this.id = id;
			this.name = name;
			this.price = price;
			this.num = num;
			this.describe = describe;
			this.flag6 = flag6;
			this.flag7 = flag7;
			this.value8 = value8;
		}
	}
}
