// Stand-in for UnityEngine.ParticleSystem (the engine is not available here): nothing is drawn; it
// holds whether it plays (from the start, as it plays on awake).
namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		[System.NonSerialized] bool playing = true;

		public bool isPlaying { get { return playing; } }

		public void Play() { playing = true; }
		public void Stop() { playing = false; }
	}
}
