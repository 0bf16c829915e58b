/*
 * Holds one weapon upgrade row as thirteen public strings set by init, unparsed and unchecked;
 * weaponID and partIndex stay text, so lookups or arithmetic on them convert first.
 */
namespace VelteLix
{
	/// <summary>
	/// 武器升级表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class GunLevelUpXMLBean
	{
		public string code;
		public string weaponID;
		public string weaponName;
		public string weaponValue;
		public string partIndex;
		public string partName;
		public string level;
		public string minCost;
		public string maxCost;
		public string statName;
		public string minValue;
		public string maxValue;
		public string value13;

		/// <summary>
		/// Values are assigned by position only; every parameter is a string, so a reordered call
		/// still compiles but fills the wrong fields.
		/// </summary>
		public void init(string code, string weaponID, string weaponName, string weaponValue, string partIndex, string partName, string level, string minCost, string maxCost, string statName, string minValue, string maxValue, string value13)
		{
			this.code = code;
			this.weaponID = weaponID;
			this.weaponName = weaponName;
			this.weaponValue = weaponValue;
			this.partIndex = partIndex;
			this.partName = partName;
			this.level = level;
			this.minCost = minCost;
			this.maxCost = maxCost;
			this.statName = statName;
			this.minValue = minValue;
			this.maxValue = maxValue;
			this.value13 = value13;
		}
	}
}
