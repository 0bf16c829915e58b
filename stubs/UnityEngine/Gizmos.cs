// Stand-in for UnityEngine.Gizmos (the engine is not available here): the editor's scene-view
// markers; nothing is drawn, the colour set is kept.
namespace UnityEngine
{
	public static class Gizmos
	{
		public static Color color = Color.white;

		public static void DrawSphere(Vector3 center, float radius) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
	}
}
