namespace VelteLix
{
	/// <summary>
	/// 杀死不同僵尸奖励表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class KillZombieXMLBean
	{
		public string monsterID;
		public string gold;
		public string exp;

		public void init(string monsterID, string gold, string exp)
		{
			this.monsterID = monsterID;
			this.gold = gold;
			this.exp = exp;
		}
	}
}
