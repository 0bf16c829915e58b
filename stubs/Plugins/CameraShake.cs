// Stand-in for Thinksquirrel's Camera Shake plug-in (Thinksquirrel.Utilities.CameraShake) (not served by any registry): a plain type until a step uses its members.
namespace Thinksquirrel.Utilities
{
	public class CameraShake : UnityEngine.MonoBehaviour { }
}
