namespace VelteLix
{
	/// <summary>
	/// 自动对话云配置表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class ChatCloudXMLBean
	{
		public string id;
		public string libraryName;
		public string speakerName;
		public string chatKind;
		public string message;

		public void init(string id, string libraryName, string speakerName, string chatKind, string message)
		{
			this.id = id;
			this.libraryName = libraryName;
			this.speakerName = speakerName;
			this.chatKind = chatKind;
			this.message = message;
		}
	}
}
