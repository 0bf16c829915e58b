/*
 * Runs an item skill that throws a teddy bear decoy. StartSkill plays the "grenade" clip, hides
 * the gun renderers and freezes the player, then starts WaitForThrowAnimation. That coroutine
 * spawns the decoy 0.264 s in. It ends the skill animation 0.367 s later, shows the gun again
 * except MuzzleFlash, unfreezes a living player, and after the duration calls EndSkill.
 */
using UnityEngine;
using System.Collections;

public class TeddyDecoyItemSkill : ItemSkillBase
{		
	float duration;	
	GameObject teddyPrefab;
	float timeLeft;
	
	public TeddyDecoyItemSkill(ItemData itemData, SpecialSkillsController controller) : base( itemData,controller){	
	}	
	
	protected override void InitialParameters()
	{
		duration = itemData.Duration;
		teddyPrefab = SceneTools.LoadResources( "Skill/TeddyBearDecoy") as GameObject;
	}
	
	public override void StartSkill()
	{
		
		
		AnimationState grenadeState = controller.animation["grenade"];
		
		if (grenadeState != null)
		{
			// Layer 8 lets the throw clip override lower layers, reaching full weight over 0.1
			// seconds.
			grenadeState.layer = 8;
			grenadeState.time = 0;
			controller.animation.Blend("grenade", 1f, 0.1f);
		}
		
		
		foreach (Transform transform in controller.GetComponent<Weapon>().gunTransforms){
			
			if (transform){
				foreach (Renderer _renderer in transform.GetComponentsInChildren<Renderer>())
				{							
					_renderer.enabled = false;
				}
				
			}
			
		}
		
		
		controller.rigidbody.isKinematic = true;
		controller.GetComponent<PlayerMovementMoter>().IsActive = false;
		
		// The duration plus a 0.3 s margin.
		timeLeft = duration + 0.3f;
		
		controller.StartCoroutine(WaitForThrowAnimation());
		active = true;
		avaliable = false;
	}
	
	public override void EndSkill()
	{
		avaliable = true;
	}
	
	IEnumerator WaitForThrowAnimation()
	{
		
		yield return new WaitForSeconds(264.0f/1000.0f);
		
		// The prefab is loaded once in InitialParameters and taken from the pool on each throw.
		GameObject teddy = VelteLix.GamePool.spawn( teddyPrefab, true);
		teddy.transform.position = controller.transform.TransformPoint (new Vector3(0, 0, 0.2f));
		// This is a fixed world rotation of 180 degrees yaw, not related to the player's facing.
		teddy.transform.rotation = Quaternion.Euler(new Vector3(0,180,0));
		// An impulse of 5 along the player's forward is applied at once, so the throw speed
		// depends on the decoy's mass.
		teddy.rigidbody.AddForce( controller.transform.TransformDirection(0,0,5), ForceMode.Impulse);
		// The decoy gets the same duration that later decides when the skill is available again.
		teddy.GetComponent<TeddyBear>().duration = duration;
		
		yield return new WaitForSeconds(367.0f/1000.0f);
		controller.OnEndSkillAnimation();
		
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
		
		// Total lockout is about 0.631 s plus the duration.
		yield return new WaitForSeconds(duration);		
		EndSkill();
	}
}
