// Stand-in for the A* Pathfinding Project's path smoother (Pathfinding.SimpleSmoothModifier) (not served by any registry); the scripts use it only as a type.
namespace Pathfinding
{
	public class SimpleSmoothModifier : UnityEngine.MonoBehaviour { }
}
