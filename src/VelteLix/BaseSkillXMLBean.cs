/*
 * Holds one row of the base skill table as raw strings: a name, a module name, four flags, five
 * use/label/value triples and a description. init copies its twenty-two arguments into the
 * matching fields in order.
 */
namespace VelteLix
{
	/// <summary>
	/// 技能基础表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class BaseSkillXMLBean
	{
		public string name;
		public string moduleName;
		public string flag1;
		public string flag2;
		public string flag3;
		public string flag4;
		/// <summary>
		/// The five use/label/value groups are separate fields rather than an array, so code that
		/// reads them must name each slot.
		/// </summary>
		public string use1;
		public string label1;
		public string value1;
		public string use2;
		public string label2;
		public string value2;
		public string use3;
		public string label3;
		public string value3;
		public string use4;
		public string label4;
		public string value4;
		public string use5;
		public string label5;
		public string value5;
		public string describe;

		/// <summary>
		/// Positional and unchecked: every one of the twenty-two strings must be supplied in column
		/// order, and none is converted or validated here.
		/// </summary>
		public void init(string name, string moduleName, string flag1, string flag2, string flag3, string flag4, string use1, string label1, string value1, string use2, string label2, string value2, string use3, string label3, string value3, string use4, string label4, string value4, string use5, string label5, string value5, string describe)
		{
			this.name = name;
			this.moduleName = moduleName;
			this.flag1 = flag1;
			this.flag2 = flag2;
			this.flag3 = flag3;
			this.flag4 = flag4;
			this.use1 = use1;
			this.label1 = label1;
			this.value1 = value1;
			this.use2 = use2;
			this.label2 = label2;
			this.value2 = value2;
			this.use3 = use3;
			this.label3 = label3;
			this.value3 = value3;
			this.use4 = use4;
			this.label4 = label4;
			this.value4 = value4;
			this.use5 = use5;
			this.label5 = label5;
			this.value5 = value5;
			this.describe = describe;
		}
	}
}
