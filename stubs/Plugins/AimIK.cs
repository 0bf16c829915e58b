// Stand-in for Final IK's AimIK (not served by any registry): the aiming solver, switched on and off
// through enabled; nothing is posed.
namespace RootMotion.FinalIK
{
	public class AimIK : UnityEngine.MonoBehaviour
	{
	}
}
