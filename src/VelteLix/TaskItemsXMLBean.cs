/*
 * Holds one row of the task table as 15 text fields, which init fills without parsing, trimming or
 * checks.
 */
namespace VelteLix
{
	/// <summary>
	/// 任务表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class TaskItemsXMLBean
	{
		public string id;
		public string name;
		public string describe;
		/// <summary>
		/// After id, name and describe, each valueN field is column N, so value4 is init's fourth
		/// argument and value15 its fifteenth and last.
		/// </summary>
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

		/// <summary>
		/// A null or blank argument is kept as it is, and a second call replaces all 15 fields.
		/// </summary>
		public void init(string id, string name, string describe, string value4, string value5, string value6, string value7, string value8, string value9, string value10, string value11, string value12, string value13, string value14, string value15)
		{
			this.id = id;
			this.name = name;
			this.describe = describe;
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
		}
	}
}
