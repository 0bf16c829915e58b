/*
 * Spinning pickup that, when eaten, shows the use message, counts the item and asks the eater's
 * PlayerController for an ExtraExp buff using duration and expBounce.
 */
using UnityEngine;

public class Chees : EatableItem 
{
	public float expBounce;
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
		eater.GetComponent<PlayerController>().OnTryAddBuff(PlayerBuff.ExtraExp, duration, expBounce);
		base.OnEaten(eater);
	}
}
