namespace VelteLix
{
	/// <summary>
	/// 关卡表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class BarrierXMLBean
	{
		public string id;
		public string code;
		public string name;
		public string needLevel;
		public string reward;
		public string barrierRes;
		public string smallBarrierRes;
		public string resName;

		public void init(string id, string code, string name, string needLevel, string reward, string barrierRes, string smallBarrierRes, string resName)
		{
			this.id = id;
			this.code = code;
			this.name = name;
			this.needLevel = needLevel;
			this.reward = reward;
			this.barrierRes = barrierRes;
			this.smallBarrierRes = smallBarrierRes;
			this.resName = resName;
		}
	}
}
