// Stand-in for UnityEngine.Light (the engine is not available here): nothing is lit; a light holds
// whether it is on.
namespace UnityEngine
{
	public class Light : Behaviour
	{
	}
}
