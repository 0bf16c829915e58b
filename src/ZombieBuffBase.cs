using UnityEngine;

/// <summary>
/// ZombieBuffBase: a buff on one zombie. OnBuffBegin applies it and OnBuffEnd undoes it; a
/// duration above 0 has ZombieBuffManager remove it once that many seconds have passed.
/// </summary>
public class ZombieBuffBase
{
	public ZombieBuff buffID;
	public float buffValue;
	public float duration;
	public float startTime;
	protected ZombieBuffManager manager;

	public ZombieBuffBase(ZombieBuff buffID, ZombieBuffManager manager)
	{
		this.buffID = buffID;
		this.manager = manager;
	}

	public virtual void OnBuffBegin()
	{
	}

	public virtual void OnBuffEnd()
	{
	}
}
