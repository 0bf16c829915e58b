using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ZombieBuffManager: the buffs on a zombie, at most one per id (a new one replaces the old). Each
/// frame it removes the buffs whose duration has run out.
/// </summary>
public class ZombieBuffManager : MonoBehaviour
{
	private Dictionary<ZombieBuff, ZombieBuffBase> buffs = new Dictionary<ZombieBuff, ZombieBuffBase>();

	public void AddBuff(ZombieBuffBase buff)
	{
		RemoveBuff(buff.buffID);
		buff.startTime = Time.time;
		buffs[buff.buffID] = buff;
		buff.OnBuffBegin();
	}

	public void RemoveBuff(ZombieBuff buffID)
	{
		ZombieBuffBase buff;
		if (buffs.TryGetValue(buffID, out buff))
		{
			buffs.Remove(buffID);
			buff.OnBuffEnd();
		}
	}

	void Update()
	{
		foreach (ZombieBuffBase buff in new List<ZombieBuffBase>(buffs.Values))
		{
			if (buff.duration > 0 && Time.time - buff.startTime >= buff.duration)
			{
				RemoveBuff(buff.buffID);
			}
		}
	}
}
