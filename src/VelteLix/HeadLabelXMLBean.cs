namespace VelteLix
{
	/// <summary>
	/// 头顶条表的一行: 面板资源名字, 面板宽度, 面板像素宽度.
	/// </summary>
	public class HeadLabelXMLBean
	{
		public string resName;
		public float width;
		public float pixelsWidth;
	}
}
