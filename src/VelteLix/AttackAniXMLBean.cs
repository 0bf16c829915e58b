namespace VelteLix
{
	/// <summary>
	/// 攻击动作配置表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class AttackAniXMLBean
	{
		public string clipName;
		public string speed;
		public string hitPercent;

		public void init(string clipName, string speed, string hitPercent)
		{
			this.clipName = clipName;
			this.speed = speed;
			this.hitPercent = hitPercent;
		}
	}
}
