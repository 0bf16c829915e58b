// Stand-in for UnityEngine.AudioClip (the engine is not available here): art, nothing is heard; a
// clip loaded by path is a blank placeholder named after the path; its length is the value it is
// given.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length;
	}
}
