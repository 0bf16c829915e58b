/*
 * Holds one row of the army level-up table as raw strings. init copies its fourteen arguments
 * straight into the same-named fields. No number is parsed here, so any conversion falls to
 * whoever reads them.
 */
namespace VelteLix
{
	/// <summary>
	/// 军队升级表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class ArmyLevelUpXMLBean
	{
		/// <summary>
		/// Every field is a string and stays null until init runs; an empty cell is kept as it was
		/// given.
		/// </summary>
		public string level;
		public string attackRate;
		public string defenseRate;
		public string hpRate;
		public string eliteKillRateOld;
		public string attackUnitTimesOld;
		public string defenseUnitTimesOld;
		public string eliteKillRateAdd;
		public string attackUnitAdd;
		public string defenseUnitAdd;
		public string hpUnitAdd;
		public string defenseEliteAdd;
		public string rankName;
		public string rankColor;

		/// <summary>
		/// Argument order must match the field order. Since every parameter is a string, swapping
		/// two arguments still compiles and silently stores values in the wrong fields.
		/// </summary>
		public void init(string level, string attackRate, string defenseRate, string hpRate, string eliteKillRateOld, string attackUnitTimesOld, string defenseUnitTimesOld, string eliteKillRateAdd, string attackUnitAdd, string defenseUnitAdd, string hpUnitAdd, string defenseEliteAdd, string rankName, string rankColor)
		{
			this.level = level;
			this.attackRate = attackRate;
			this.defenseRate = defenseRate;
			this.hpRate = hpRate;
			this.eliteKillRateOld = eliteKillRateOld;
			this.attackUnitTimesOld = attackUnitTimesOld;
			this.defenseUnitTimesOld = defenseUnitTimesOld;
			this.eliteKillRateAdd = eliteKillRateAdd;
			this.attackUnitAdd = attackUnitAdd;
			this.defenseUnitAdd = defenseUnitAdd;
			this.hpUnitAdd = hpUnitAdd;
			this.defenseEliteAdd = defenseEliteAdd;
			this.rankName = rankName;
			this.rankColor = rankColor;
		}
	}
}
