/*
 * Runs an item skill that places an automatic gun turret near the player. StartSkill plays a sound
 * and the "grenade" clip, freezes the player and hides the gun. It then starts WaitForAnimEnd on
 * the controller, which spawns a pooled "Skill/AutoMachineGun" object after 0.8 seconds and gives
 * it the item's damage and a lifetime equal to the duration. When the clip has finished, the
 * coroutine shows the gun again and unfreezes a living player. After the duration has also passed,
 * it calls EndSkill.
 */
using UnityEngine;
using System.Collections;

public class AutoMachineGunItemSkill : ItemSkillBase
{		
	float duration;	
	float cd;
	float dmgPerBullet;
	
	float timeLeft;
	
	public AutoMachineGunItemSkill( ItemData itemData, SpecialSkillsController controller) : base( itemData,controller){	
	}	
	
	protected override void InitialParameters()
	{		
		dmgPerBullet = itemData.BaseDmg;
		duration = itemData.Duration;
	}
	
	public override void StartSkill()
	{		
		
		CharacterStatus stat = controller.GetComponent<CharacterStatus>();
		stat.PlayCharSoundFX(stat.adiSkills[0]);
		
		
		// Layer 8 outranks lower animation layers, so the throw clip plays over the usual body
		// clips, blending to full weight in 0.1 seconds.
		AnimationState grenadeState = controller.animation["grenade"];
		
		if (grenadeState != null)
		{
			grenadeState.layer = 8;
			grenadeState.time = 0;
			controller.animation.Blend("grenade", 1f, 0.1f);
		}
		
		
		// The player stays frozen, both kinematic and with the motor off, until WaitForAnimEnd
		// undoes it.
		controller.rigidbody.isKinematic = true;
		controller.GetComponent<PlayerMovementMoter>().IsActive = false;		
		
		foreach (Transform transform in controller.GetComponent<Weapon>().gunTransforms){
			
			// A destroyed or missing gun transform is false in Unity, so it is skipped.
			if (transform){
				foreach (Renderer _renderer in transform.GetComponentsInChildren<Renderer>())
				{							
					
					_renderer.enabled =false;	
				}
				
			}		
			
		}		
		// The coroutine is owned by the controller, so its life follows that MonoBehaviour.
		controller.StartCoroutine(WaitForAnimEnd());
		
		timeLeft = duration;
		
		active = true;
		// The skill cannot be used again until EndSkill runs at the end of the coroutine.
		avaliable = false;
	}
	
	public override void EndSkill()
	{
		avaliable = true;
	}
	
	IEnumerator WaitForAnimEnd()
	{
		yield return new WaitForSeconds(0.8f);
		
		GameObject machineGun = VelteLix.GamePool.spawn( "Skill/AutoMachineGun", true);
		// The local offset puts the turret 0.3 units to the player's right and 0.3 units forward,
		// facing the same way.
		machineGun.transform.position = controller.transform.TransformPoint (new Vector3(0.3f, 0, 0.3f));
		machineGun.transform.eulerAngles = controller.transform.eulerAngles;
		
		// A pooled instance may already have a DestroyInTime; it is only added when missing, and
		// its timer is reset to the duration.
		DestroyInTime autoDestroy = machineGun.GetComponent<DestroyInTime>();
		if (autoDestroy == null) {
			autoDestroy = machineGun.AddComponent<DestroyInTime>();
		}
		autoDestroy.timeLength = duration;
		autoDestroy.RefreshTime();
		
		machineGun.GetComponent<AutoMachineGun>().dmgPerBullet = dmgPerBullet;
		machineGun.GetComponent<AutoMachineGun>().atkApplier = controller.gameObject;
		
		// This tops the wait up to the full clip length: a 2.0 s clip waits another 1.2 s. With no
		// clip, there is no further wait.
		if ( controller.animation["grenade"] != null)
			yield return new WaitForSeconds(controller.animation["grenade"].length - 0.8f ); 		
		
		
		
		foreach (Transform transform in controller.GetComponent<Weapon>().gunTransforms){
			
			if (transform){
				foreach (Renderer _renderer in transform.GetComponentsInChildren<Renderer>())
				{							
					
					// Renderers named MuzzleFlash stay hidden.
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
		// The skill becomes available again only after the clip length plus the duration.
		yield return new WaitForSeconds(duration);			
		EndSkill();
	}
}
