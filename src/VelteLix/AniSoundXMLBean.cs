namespace VelteLix
{
	/// <summary>
	/// 动作音效配置表的一行: init keeps the row's values as given, in the order its parser writes them.
	/// </summary>
	public class AniSoundXMLBean
	{
		public string clipName;
		public string volume;
		public string soundPath;

		public void init(string clipName, string volume, string soundPath)
		{
			this.clipName = clipName;
			this.volume = volume;
			this.soundPath = soundPath;
		}
	}
}
