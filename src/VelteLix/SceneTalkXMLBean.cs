namespace VelteLix
{
	/// <summary>
	/// 场景对话表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class SceneTalkXMLBean
	{
		public string id;
		public string sceneID;
		public string roleName;
		public string message;

		public void init(string id, string sceneID, string roleName, string message)
		{
			this.id = id;
			this.sceneID = sceneID;
			this.roleName = roleName;
			this.message = message;
		}
	}
}
