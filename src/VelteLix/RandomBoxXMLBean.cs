namespace VelteLix
{
	/// <summary>
	/// 随机宝箱表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class RandomBoxXMLBean
	{
		public string id;
		public string kind;
		public string rewards;
		public string weights;

		public void init(string id, string kind, string rewards, string weights)
		{
			this.id = id;
			this.kind = kind;
			this.rewards = rewards;
			this.weights = weights;
		}
	}
}
