namespace VelteLix
{
	/// <summary>
	/// 无尽数值表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class EndlessRefreshXMLBean
	{
		public string id;
		public string wave;
		public string kind;
		public string extraID;
		public string monsterID;
		public string count;
		public string factor;

		public void init(string id, string wave, string kind, string extraID, string monsterID, string count, string factor)
		{
			this.id = id;
			this.wave = wave;
			this.kind = kind;
			this.extraID = extraID;
			this.monsterID = monsterID;
			this.count = count;
			this.factor = factor;
		}
	}
}
