using UnityEngine;

/// <summary>
/// ZombieAIDeadBlastState: the zombie AI's state of dying blown up, switched on (enabled) when the
/// zombie is blasted: the zombie dies as one killed by damage does.
/// </summary>
public class ZombieAIDeadBlastState : MonoBehaviour
{
	void OnEnable()
	{
		GetComponent<EnemyStatus>().Die();
	}
}
