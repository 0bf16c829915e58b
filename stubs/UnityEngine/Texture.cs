// Stand-in for UnityEngine.Texture (the engine is not available here): art, nothing drawn.
namespace UnityEngine
{
	public class Texture : Object { }
}
