namespace VelteLix
{
	 /// <summary>
	 /// 角色对话类
	 /// </summary>
	public class RoleTalkKind
	{
		public RoleTalkKind()
		{
		}
		
		/// <summary>
		/// 选择人物说话
		/// </summary>
		public static string SelectRole="SelectRole";
		/// <summary>
		/// 游戏胜利
		/// </summary>
		public static string GameWin="GameWin";
		/// <summary>
		/// 游戏失败
		/// </summary>
		public static string GameFail="GameFail";
		/// <summary>
		/// 人物复活
		/// </summary>
		public static string RoleResurrection="RoleResurrection";
		/// <summary>
		/// 僵尸打中角色
		/// </summary>
		public static string ZombieHitRole="ZombieHitRole";
		/// <summary>
		/// 僵尸死亡
		/// </summary>
		public static string ZombieDead="ZombieDead";
		
	}
}
