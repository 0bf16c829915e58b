// Stand-in for the A* Pathfinding Project's path smoother (Pathfinding.SimpleSmoothModifier) (not served by any registry): a plain type until a step uses its members.
namespace Pathfinding
{
	public class SimpleSmoothModifier : UnityEngine.MonoBehaviour { }
}
