using UnityEngine;

/// <summary>
/// EnemyController: a zombie's controller. Target is what it goes after (the main player when the
/// zombie starts); while its AI is Chasing it moves flat toward the target at its MoveSpeed, up to
/// its attack range. SetState hands the state to its ZombieAIStateController.
/// </summary>
public class EnemyController : MonoBehaviour
{
	public EnemyTarget Target;

	void Start()
	{
		if (Target == null)
		{
			GameObject player = CommonFunction.getMainPlayer(false);
			if (player != null) Target = new EnemyTarget { targetTransform = player.transform };
		}
	}

	public void SetState(ZombieState state)
	{
		GetComponent<ZombieAIStateController>().SetState(state);
	}

	void Update()
	{
		ZombieAIStateController ai = GetComponent<ZombieAIStateController>();
		EnemyStatus status = GetComponent<EnemyStatus>();
		if (ai == null || status == null || ai.CurrentState != ZombieState.Chasing || Target == null || !Target.targetTransform) return;
		Vector3 diff = Target.targetTransform.position - transform.position;
		diff.y = 0;
		float reach = diff.magnitude - (status.data == null ? 0f : status.data.AtkRange);
		if (reach <= 0) return;
		transform.position += diff.normalized * Mathf.Min(reach, status.MoveSpeed * Time.deltaTime);
	}
}
