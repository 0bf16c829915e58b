// Stand-in for UnityEngine.Animator (the engine is not available here): nothing is animated; it
// keeps the state it was last told to play.
namespace UnityEngine
{
	public class Animator : Behaviour
	{
		public string playing { get; private set; }

		public void Play(string stateName) { playing = stateName; }
	}
}
