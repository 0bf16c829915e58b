namespace VelteLix
{
	/// <summary>
	/// 武器升级道具表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class GunItemsXMLBean
	{
		public string id;
		public string name;
		public string kind;
		public string type;
		public string grade;
		public string price;

		public void init(string id, string name, string kind, string type, string grade, string price)
		{
			this.id = id;
			this.name = name;
			this.kind = kind;
			this.type = type;
			this.grade = grade;
			this.price = price;
		}
	}
}
