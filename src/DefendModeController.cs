using UnityEngine;

/// <summary>
/// DefendModeController: the defence mode on the battle scene's manager object; turret is the
/// turret to defend, which a battery wakes.
/// </summary>
public class DefendModeController : MonoBehaviour
{
	public DefendTurret turret;
}
