// Stand-in for the A* Pathfinding Project plug-in (not served by any registry): the types the
// scripts name, used only as types.
namespace Pathfinding
{
	public class Path { }
	public class NavGraph { }
	public class GraphNode { }
	public struct Progress { }
}

public class AstarPath : UnityEngine.MonoBehaviour { }
