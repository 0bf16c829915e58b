// Stand-in for UnityEngine.Screen (the engine is not available here): the size the host sets with
// SetResolution (1024 x 768 at start).
namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get; private set; } = 1024;
		public static int height { get; private set; } = 768;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}
}
