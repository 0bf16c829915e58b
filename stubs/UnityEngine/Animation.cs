// Stand-in for UnityEngine.Animation (the engine is not available here): nothing is animated; it
// holds whether its clip plays, and its clips' states (layer, time, length, weight).
namespace UnityEngine
{
	public class Animation : Behaviour, System.Collections.IEnumerable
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

		// step 6: the clips' states
		/// <summary>Inspector values: the clips' names and lengths (seconds), in the same order.</summary>
		[SerializeField] string[] clipNames = new string[0];
		[SerializeField] float[] clipLengths = new float[0];
		System.Collections.Generic.Dictionary<string, AnimationState> states;

		System.Collections.Generic.Dictionary<string, AnimationState> States
		{
			get
			{
				if (states == null)
				{
					states = new System.Collections.Generic.Dictionary<string, AnimationState>();
					for (int i = 0; i < clipNames.Length; i++)
						states[clipNames[i]] = new AnimationState { name = clipNames[i], length = i < clipLengths.Length ? clipLengths[i] : 0f };
				}
				return states;
			}
		}

		/// <summary>The state of the clip of that name; null when there is no such clip.</summary>
		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				return States.TryGetValue(name, out state) ? state : null;
			}
		}

		/// <summary>Fades the clip of that name towards targetWeight (0 fades it out); it plays from its state's time.</summary>
		public void Blend(string animation, float targetWeight = 1f, float fadeLength = 0.3f)
		{
			AnimationState state = this[animation];
			if (state == null) return;
			state.enabled = targetWeight > 0f;
			state.weight = targetWeight;
			playing = true;
		}

		/// <summary>The clips' states.</summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new System.Collections.Generic.List<AnimationState>(States.Values).GetEnumerator();
		}
	}

	/// <summary>Stand-in for UnityEngine.AnimationState: a clip's playing values.</summary>
	public class AnimationState
	{
		public string name;
		public int layer;
		public float time;
		public float length;
		public float weight;
		public bool enabled;
	}
}
