// Stand-in for UnityEngine.AudioSource (the engine is not available here): nothing is heard.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		/// <summary>Plays the clip once over what plays; nothing is heard here.</summary>
		public void PlayOneShot(AudioClip clip)
		{
		}

		/// <summary>Stops what plays; nothing is heard here.</summary>
		public void Stop()
		{
		}
	}
}
