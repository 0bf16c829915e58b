namespace VelteLix
{
	/// <summary>
	/// 武器升级槽位表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class GunUpGridXMLBean
	{
		public string weaponID;
		public string grid;
		public string needLevel;

		public void init(string weaponID, string grid, string needLevel)
		{
			this.weaponID = weaponID;
			this.grid = grid;
			this.needLevel = needLevel;
		}
	}
}
