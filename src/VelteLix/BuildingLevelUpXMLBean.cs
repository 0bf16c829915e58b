namespace VelteLix
{
	/// <summary>
	/// 点击建筑升级表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class BuildingLevelUpXMLBean
	{
		public string level;
		public string value2;
		public string value3;
		public string value4;
		public string value5;
		public string value6;
		public string value7;
		public string value8;
		public string value9;

		public void init(string level, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string value9)
		{
			this.level = level;
			this.value2 = value2;
			this.value3 = value3;
			this.value4 = value4;
			this.value5 = value5;
			this.value6 = value6;
			this.value7 = value7;
			this.value8 = value8;
			this.value9 = value9;
		}
	}
}
