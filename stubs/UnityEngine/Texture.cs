// Stand-in for UnityEngine.Texture and Texture2D (the engine is not available here): art, nothing
// is drawn; a texture loaded by path is a blank placeholder named after the path.
namespace UnityEngine
{
	public class Texture : Object { }

	public class Texture2D : Texture { }
}
