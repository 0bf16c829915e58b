using UnityEngine;

/// <summary>
/// ZombieAIIdleState: while its zombie's AI is Idle, the zombie stands for idleTime seconds, then
/// chases again.
/// </summary>
public class ZombieAIIdleState : MonoBehaviour
{
	public float idleTime;

	void Update()
	{
		ZombieAIStateController ai = GetComponent<ZombieAIStateController>();
		if (ai.CurrentState == ZombieState.Idle && Time.time - ai.stateStartTime >= idleTime)
		{
			ai.SetState(ZombieState.Chasing);
		}
	}
}
