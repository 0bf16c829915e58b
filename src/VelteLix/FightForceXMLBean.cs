namespace VelteLix
{
	/// <summary>
	/// 战斗力公式表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class FightForceXMLBean
	{
		public string id;
		public string threshold;

		public void init(string id, string threshold)
		{
			this.id = id;
			this.threshold = threshold;
		}
	}
}
