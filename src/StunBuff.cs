using UnityEngine;

/// <summary>
/// StunBuff: stops the zombie for buffValue seconds: its AI idles that long, then chases again.
/// </summary>
public class StunBuff : ZombieBuffBase
{
	public StunBuff(ZombieBuffManager manager) : base(ZombieBuff.Stun, manager)
	{
	}

	public override void OnBuffBegin()
	{
		duration = buffValue;
		manager.GetComponent<ZombieAIIdleState>().idleTime = buffValue;
		manager.GetComponent<ZombieAIStateController>().SetState(ZombieState.Idle);
	}
}
