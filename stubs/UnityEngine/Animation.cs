// Stand-in for UnityEngine.Animation, AnimationState and AnimationClip (the engine is not available
// here): nothing is animated; it holds whether its clip plays, its clips' states (by name) and which
// of them plays, and the layer, time and weight the scripts give a state.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animation : Behaviour, System.Collections.IEnumerable
	{
		bool playing;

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
			playingState = null;
		}

		/// <summary>The clips the object's inspector gives.</summary>
		public AnimationClip[] clips = new AnimationClip[0];
		[System.NonSerialized] Dictionary<string, AnimationState> states;
		[System.NonSerialized] AnimationState playingState;

		Dictionary<string, AnimationState> States
		{
			get
			{
				if (states == null)
				{
					states = new Dictionary<string, AnimationState>();
					foreach (AnimationClip c in clips) if (c != null) AddClip(c, c.name);
				}
				return states;
			}
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			States[newName] = new AnimationState { name = newName, clip = clip };
		}

		/// <summary>The state of the clip of that name; null for a name it has no clip of.</summary>
		public AnimationState this[string name]
		{
			get { AnimationState state; return States.TryGetValue(name, out state) ? state : null; }
		}

		/// <summary>Plays the clip of that name from its start, at full weight; false for a name it has no clip of.</summary>
		public bool Play(string animation)
		{
			AnimationState state = this[animation];
			if (state == null)
			{
				Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!");
				return false;
			}
			state.weight = 1f;
			playingState = state;
			playing = true;
			return true;
		}

		/// <summary>Whether the clip of that name is the one playing.</summary>
		public bool IsPlaying(string name)
		{
			return playing && playingState != null && playingState.name == name;
		}

		/// <summary>Fades the clip of that name towards targetWeight (0 fades it out).</summary>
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
			return new List<AnimationState>(States.Values).GetEnumerator();
		}
	}

	public class AnimationState
	{
		public string name;
		public float weight;
		public AnimationClip clip;

		public float length { get { return clip == null ? 0f : clip.length; } }
		public int layer;
		public float time;
		public bool enabled;
	}

	public class AnimationClip : Object
	{
		/// <summary>The clip's length in seconds (art: the value it is given).</summary>
		public float length;
	}
}
