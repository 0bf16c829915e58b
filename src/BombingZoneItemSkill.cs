/*
 * Runs an item skill that drops a bombing zone near the player. StartSkill freezes the player and
 * starts WaitForThrowAnimation. Before its first yield, that coroutine spawns the zone, gives it
 * the owner, duration, damage per missile and an area size of 4, shows the gun renderers and
 * unfreezes a living player. After the duration, EndSkill makes the skill usable again.
 */
using UnityEngine;
using System.Collections;

public class BombingZoneItemSkill : ItemSkillBase
{	
	
	GameObject bombZonePrefab;
	
	float timeLeft;
	float dmgPerMissle;
	float duration;
	
	public BombingZoneItemSkill( ItemData itemData, SpecialSkillsController controller) : base( itemData,controller){	
	}
	
	protected override void InitialParameters()
	{
		// The prefab is loaded once and reused by every StartSkill.
		bombZonePrefab = SceneTools.LoadResources( "Skill/BombingZone") as GameObject;
		duration = itemData.Duration;
		dmgPerMissle = itemData.BaseDmg;
	}
	
	public override void StartSkill()
	{
		Debug.Log ("BombingZoneSkill start "+duration);
		controller.rigidbody.isKinematic = true;
		controller.GetComponent<PlayerMovementMoter>().IsActive = false;
		// Unity runs a coroutine up to its first yield inside StartCoroutine, so the freeze set
		// above is already undone before the flags below are set.
		controller.StartCoroutine(WaitForThrowAnimation());
		active = true;
		avaliable = false;
		timeLeft = duration;
	}
	
	public override void EndSkill()
	{
		avaliable = true;
	}
	
	
	IEnumerator WaitForThrowAnimation()
	{
		GameObject bombZone = VelteLix.GamePool.spawn( bombZonePrefab, true);
		// Subtracting the camera-rotated vector puts the zone 2.5 units to the camera's left, 5 up
		// and 5 back from the player.
		bombZone.transform.position = controller.transform.position - Camera.mainCamera.transform.TransformDirection (new Vector3(2.5f, -5, 5));
		bombZone.GetComponent<BombingZone>().setter = controller.gameObject;
		bombZone.GetComponent<BombingZone>().duration = duration;
		bombZone.GetComponent<BombingZone>().dmgPerMissle =dmgPerMissle;
		bombZone.GetComponent<BombingZone>().areaSize = 4;			
		
		
		foreach (Transform transform in controller.GetComponent<Weapon>().gunTransforms){
			
			if (transform){
				foreach (Renderer _renderer in transform.GetComponentsInChildren<Renderer>())
				{							
					
					if (_renderer.name != "MuzzleFlash") {
						_renderer.enabled = true;
					}
				}
				
			}
			
		}
		
		if (controller.GetComponent<CharacterStatus>().alive)
		{
			controller.rigidbody.isKinematic = false;
			controller.GetComponent<PlayerMovementMoter>().IsActive = true;			
		}
		
		controller.OnEndSkillAnimation();
		// Cooldown: the skill stays unavailable for the whole zone duration.
		yield return new WaitForSeconds(duration);		
		EndSkill();
	}
}
