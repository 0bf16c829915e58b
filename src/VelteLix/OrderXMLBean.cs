namespace VelteLix
{
	/// <summary>
	/// One order of an order config: its id and name, the process that handles it, the bean class
	/// its body is read into, and a note.
	/// </summary>
	public class OrderXMLBean
	{
		public int id;
		public string name;
		public string process;
		public string bean;
		public string info;
	}
}
