// Stand-in for UnityEngine.Screen (the engine is not available here): a screen of 1024 x 768.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get; } = 1024;
		public static int height { get; } = 768;
	}
}
