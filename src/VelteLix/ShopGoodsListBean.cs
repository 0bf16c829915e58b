/*
 * Holds one row of the shop display table as 38 text fields filled by init, which does no parsing,
 * checking or converting, so any number in a row stays text until the code that uses it converts
 * it.
 */
namespace VelteLix
{
	/// <summary>
	/// 商店展示表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class ShopGoodsListBean
	{
		/// <summary>
		/// Every field is the raw cell text, and StringUtil.chgInt or chgFloat turns it into a
		/// number, giving 0 for text that is not a number.
		/// </summary>
		public string goodsID;
		public string goodsKind;
		public string name;
		public string showName;
		/// <summary>
		/// A valueN field holds column N, so value5 is init's fifth argument, coming after goodsID,
		/// goodsKind, name and showName.
		/// </summary>
		public string value5;
		public string value6;
		public string price;
		public string libName;
		public string aiName;
		public string value10;
		public string value11;
		public string skillName;
		public string value13;
		public string value14;
		public string value15;
		public string value16;
		public string value17;
		public string value18;
		public string value19;
		public string value20;
		public string value21;
		public string value22;
		public string value23;
		public string value24;
		public string value25;
		public string value26;
		public string value27;
		public string value28;
		public string value29;
		public string value30;
		public string value31;
		public string value32;
		public string value33;
		public string value34;
		public string value35;
		public string value36;
		/// <summary>
		/// icon and describe are the last two columns, 37 and 38, and come after value36.
		/// </summary>
		public string icon;
		public string describe;

		/// <summary>
		/// All 38 parameters are strings taken by position, so two swapped arguments still compile
		/// and end up in the wrong fields; a null argument stays null, and calling init again
		/// replaces every field.
		/// </summary>
		public void init(string goodsID, string goodsKind, string name, string showName, string value5, string value6, string price, string libName, string aiName, string value10, string value11, string skillName, string value13, string value14, string value15, string value16, string value17, string value18, string value19, string value20, string value21, string value22, string value23, string value24, string value25, string value26, string value27, string value28, string value29, string value30, string value31, string value32, string value33, string value34, string value35, string value36, string icon, string describe)
		{
			this.goodsID = goodsID;
			this.goodsKind = goodsKind;
			this.name = name;
			this.showName = showName;
			this.value5 = value5;
			this.value6 = value6;
			this.price = price;
			this.libName = libName;
			this.aiName = aiName;
			this.value10 = value10;
			this.value11 = value11;
			this.skillName = skillName;
			this.value13 = value13;
			this.value14 = value14;
			this.value15 = value15;
			this.value16 = value16;
			this.value17 = value17;
			this.value18 = value18;
			this.value19 = value19;
			this.value20 = value20;
			this.value21 = value21;
			this.value22 = value22;
			this.value23 = value23;
			this.value24 = value24;
			this.value25 = value25;
			this.value26 = value26;
			this.value27 = value27;
			this.value28 = value28;
			this.value29 = value29;
			this.value30 = value30;
			this.value31 = value31;
			this.value32 = value32;
			this.value33 = value33;
			this.value34 = value34;
			this.value35 = value35;
			this.value36 = value36;
			this.icon = icon;
			this.describe = describe;
		}
	}
}
