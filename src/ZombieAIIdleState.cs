using UnityEngine;

/// <summary>
/// ZombieAIIdleState: the zombie AI's idle state, switched on (enabled) while the zombie idles.
/// </summary>
public class ZombieAIIdleState : MonoBehaviour
{
}
