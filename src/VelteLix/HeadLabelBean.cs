using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// One head label that HeadLabelManager keeps over a body: the label, the body, the height above
	/// it, and the width in world units and in pixels that a no-scale label keeps on screen.
	/// </summary>
	public class HeadLabelBean
	{
		public Transform label;
		public Transform body;
		public float height;
		public string resName = string.Empty;
		public bool noScale;
		public float width;
		public float pixelsWidth;
	}
}
