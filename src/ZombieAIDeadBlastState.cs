using UnityEngine;

/// <summary>
/// ZombieAIDeadBlastState: the zombie AI's state of dying blown up, switched on (enabled) when the
/// zombie is blasted.
/// </summary>
public class ZombieAIDeadBlastState : MonoBehaviour
{
}
