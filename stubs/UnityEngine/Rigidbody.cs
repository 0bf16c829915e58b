// Stand-in for UnityEngine.Rigidbody (the engine is not available here): a body the physics moves
// unless it is kinematic.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		/// <summary>When set, physics leaves the body alone and only the scripts move it.</summary>
		public bool isKinematic;
	}
}
