namespace VelteLix
{
	/// <summary>
	/// 红点通知表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class RedPointXMLBean
	{
		public string id;
		public string redPointID;
		public string fatherID;
		public string type;
		public string function;
		public string value6;
		public string value7;
		public string value8;
		public string value9;

		public void init(string id, string redPointID, string fatherID, string type, string function, string value6, string value7, string value8, string value9)
		{
			this.id = id;
			this.redPointID = redPointID;
			this.fatherID = fatherID;
			this.type = type;
			this.function = function;
			this.value6 = value6;
			this.value7 = value7;
			this.value8 = value8;
			this.value9 = value9;
		}
	}
}
