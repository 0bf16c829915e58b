/*
 * Spinning pickup that, when eaten, shows the use message, counts the item and asks the eater's
 * PlayerController for an ExtraAttack buff using duration and extraAtkRate.
 */
using UnityEngine;

public class CigarItem : EatableItem 
{
	public float extraAtkRate;
	public float duration;
	
	public float rotSpeed;
	
	void Update()
	{
		transform.localEulerAngles = new Vector3(0, transform.localEulerAngles.y + Time.deltaTime * rotSpeed, 0);
	}
	
	protected override void OnEaten (GameObject eater)
	{
		ShowUseItemMessage();
        Counter.OnGetItem(itemID);
		eater.GetComponent<PlayerController>().OnTryAddBuff(PlayerBuff.ExtraAttack, duration, extraAtkRate);
		base.OnEaten(eater);
	}
}
