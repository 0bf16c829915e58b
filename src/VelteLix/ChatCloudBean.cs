/*
 * Groups one role's chat-cloud lines by mood. Every list starts empty, so a mood without lines is
 * empty, not null.
 */
using System.Collections.Generic;

namespace VelteLix
{
	/// <summary>
	/// 一个角色的对话云台词, 按心情分组.
	/// </summary>
	public class ChatCloudBean
	{
		public string libName;
		public List<string> normal = new List<string>();
		public List<string> good = new List<string>();
		public List<string> bad = new List<string>();
		public List<string> kingGood = new List<string>();
		public List<string> kingBad = new List<string>();
	}
}
