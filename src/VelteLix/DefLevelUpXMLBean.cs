/*
 * Holds one armour level row as seventeen public strings filled by init; nothing is parsed or
 * checked, so whoever reads a numeric column converts it.
 */
namespace VelteLix
{
	/// <summary>
	/// 铠甲等级表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class DefLevelUpXMLBean
	{
		public string code;
		public string kind;
		public string kindName;
		public string tier;
		public string attrKind;
		public string value6;
		public string value7;
		public string attrName;
		public string value9;
		public string minCost;
		public string maxCost;
		public string statName;
		public string minValue;
		public string maxValue;
		public string value15;
		public string value16;
		public string icon;

		/// <summary>
		/// Arguments land by position, and since every one is a string a swapped pair compiles and
		/// silently fills the wrong fields; the pairs minCost/maxCost and minValue/maxValue are not
		/// ordered or checked here.
		/// </summary>
		public void init(string code, string kind, string kindName, string tier, string attrKind, string value6, string value7, string attrName, string value9, string minCost, string maxCost, string statName, string minValue, string maxValue, string value15, string value16, string icon)
		{
			this.code = code;
			this.kind = kind;
			this.kindName = kindName;
			this.tier = tier;
			this.attrKind = attrKind;
			this.value6 = value6;
			this.value7 = value7;
			this.attrName = attrName;
			this.value9 = value9;
			this.minCost = minCost;
			this.maxCost = maxCost;
			this.statName = statName;
			this.minValue = minValue;
			this.maxValue = maxValue;
			this.value15 = value15;
			this.value16 = value16;
			this.icon = icon;
		}
	}
}
