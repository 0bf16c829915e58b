// Stand-in for UnityEngine.AudioSource (the engine is not available here): nothing is heard; it
// keeps whether it plays.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}
}
