// Stand-in for UnityEngine.Animation (the engine is not available here): nothing is animated; it
// holds whether its clip plays.
namespace UnityEngine
{
	public class Animation : Behaviour
	{
		bool playing;

		/// <summary>Whether the clip is playing.</summary>
		public bool isPlaying { get { return playing; } }

		/// <summary>Plays the default clip from its start.</summary>
		public bool Play()
		{
			playing = true;
			return true;
		}

		/// <summary>Stops every clip.</summary>
		public void Stop()
		{
			playing = false;
		}
	}
}
