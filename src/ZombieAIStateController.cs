using UnityEngine;

/// <summary>
/// ZombieAIStateController: the state of a zombie's AI (chasing from the start) and when it began.
/// </summary>
public class ZombieAIStateController : MonoBehaviour
{
	private ZombieState currentState = ZombieState.Chasing;
	public float stateStartTime;

	public ZombieState CurrentState
	{
		get { return currentState; }
	}

	public void SetState(ZombieState state)
	{
		currentState = state;
		stateStartTime = Time.time;
	}
}
