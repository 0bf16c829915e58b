/*
 * Runs an item skill that stores the item ID in game data and asks the PlayerController for a
 * ChangeGun buff lasting the item duration with weapon 91. It schedules waitForEnd through
 * BatchManager after the same duration, and that callback calls EndSkill to make the skill usable
 * again.
 */
using UnityEngine;

public class TankItemSkill : ItemSkillBase
{
	float duration;
	
	public TankItemSkill( ItemData itemData, SpecialSkillsController controller) : base( itemData,controller){	
	}
	
	protected override void InitialParameters()
	{
		duration = itemData.Duration;
	}
	
	public override void StartSkill ()
	{
		Debug.Log ("tank start duration:"+duration);
		VelteLix.GameData.skillBaseClone = itemData.ItemID;
		int wpnID = 91;
		WeaponData wpnData = StaticGameData.GetWeaponData(wpnID);
		PlayerController playerController = controller.GetComponent<PlayerController>();
		// Without a PlayerController, no buff is added, but the end timer is still scheduled.
		if (playerController != null)
			playerController.OnTryAddBuff(PlayerBuff.ChangeGun, duration, wpnID);
		
		
		VelteLix.BatchManager.instance.addTask(null, new VelteLix.Dispatcher.Method(waitForEnd), duration);
		avaliable = false;
	}
	
	public override void EndSkill()
	{
		Debug.Log("TankItemSkill.EndSkill");
		avaliable = true;
	}
	
	/// <summary>
	/// Signature matches VelteLix.Dispatcher.Method; the event argument is ignored.
	/// </summary>
	private void waitForEnd(VelteLix.Events evt)
	{
		Debug.Log("TankItemSkill.waitForEnd");
		EndSkill();
	}
}
