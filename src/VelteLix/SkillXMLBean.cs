/*
 * Holds one row of the skill table as 28 text fields set by init, with no parsing or checks, so
 * each value stays as the cell's text until the code that uses it converts it.
 */
namespace VelteLix
{
	/// <summary>
	/// 技能表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class SkillXMLBean
	{
		/// <summary>
		/// name is the first column and id the second, unlike ShopXMLBean and TaskItemsXMLBean,
		/// which put id first.
		/// </summary>
		public string name;
		public string id;
		/// <summary>
		/// From value3 on, the number in a field's name is its column, so value3 is init's third
		/// argument and value28 its last.
		/// </summary>
		public string value3;
		public string value4;
		public string value5;
		public string value6;
		public string value7;
		public string value8;
		public string value9;
		public string value10;
		public string value11;
		public string value12;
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

		/// <summary>
		/// Arguments are matched only by position and are all strings, so a swapped pair compiles
		/// unnoticed, and calling init again overwrites all 28 fields.
		/// </summary>
		public void init(string name, string id, string value3, string value4, string value5, string value6, string value7, string value8, string value9, string value10, string value11, string value12, string value13, string value14, string value15, string value16, string value17, string value18, string value19, string value20, string value21, string value22, string value23, string value24, string value25, string value26, string value27, string value28)
		{
			this.name = name;
			this.id = id;
			this.value3 = value3;
			this.value4 = value4;
			this.value5 = value5;
			this.value6 = value6;
			this.value7 = value7;
			this.value8 = value8;
			this.value9 = value9;
			this.value10 = value10;
			this.value11 = value11;
			this.value12 = value12;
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
		}
	}
}
