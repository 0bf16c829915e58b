using UnityEngine;

/// <summary>
/// ZombieAIStateController: the zombie AI's state (ZombieState) that its state components act on.
/// </summary>
public class ZombieAIStateController : MonoBehaviour
{
	private ZombieState currentState = ZombieState.Idle;

	public ZombieState CurrentState
	{
		get { return currentState; }
	}

	public void SetState(ZombieState state)
	{
		currentState = state;
	}
}
