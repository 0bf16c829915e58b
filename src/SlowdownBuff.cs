using UnityEngine;

/// <summary>
/// SlowdownBuff: lowers the zombie's mSpeedPer by buffValue while it lasts (until removed).
/// </summary>
public class SlowdownBuff : ZombieBuffBase
{
	public SlowdownBuff(ZombieBuffManager manager) : base(ZombieBuff.Slowdown, manager)
	{
	}

	public override void OnBuffBegin()
	{
		manager.GetComponent<EnemyStatus>().mSpeedPer -= buffValue;
	}

	public override void OnBuffEnd()
	{
		manager.GetComponent<EnemyStatus>().mSpeedPer += buffValue;
	}
}
