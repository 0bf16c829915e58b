// Stand-in for UnityEngine.Input (the engine is not available here): the mouse the host gives.
// Click(position) presses the left button there in the next frame.
namespace UnityEngine
{
	public static class Input
	{
		static int pressFrame = -1;

		public static Vector3 mousePosition { get; private set; }

		public static bool GetMouseButtonDown(int button) { return button == 0 && Time.frameCount == pressFrame; }

		/// <summary>The host's part: a left click at this screen position (pixels, origin bottom left) in the next frame.</summary>
		public static void Click(Vector3 position)
		{
			mousePosition = position;
			pressFrame = Time.frameCount + 1;
		}
	}
}
