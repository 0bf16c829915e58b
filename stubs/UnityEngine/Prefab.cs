// The stand-in engine's reader of the project's prefab files (Resources/<path>.prefab).
namespace UnityEngine
{
	internal static class Prefab
	{
		internal static GameObject Load(string file, string path) { return null; }
	}
}
