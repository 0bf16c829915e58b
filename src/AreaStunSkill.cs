/*
 * Area stun skill. On start it plays a sound and the "skill_5005" animation, freezes the player's
 * rigidbody and movement, spawns an effect and starts a coroutine on the controller. After 0.25 s
 * the coroutine moves the effect to the player and adds a stun buff to each eligible zombie inside
 * the radius, then marks the skill inactive. After another 0.55 s it restores physics and movement
 * if the player is still alive, despawns the effect and reports the animation end.
 */
using UnityEngine;
using System.Collections;
using VelteLix;

public class AreaStunSkill : SkillBase
{
    private GameObject fx;
    private float sqrStunRadius;
    private float stunTime;

    public AreaStunSkill (int level, SkillData skillData, SpecialSkillsController controller):base(level, skillData, controller)
    { 
        
    }

    /// <summary>
    /// Fixed at 1, because this skill's progress is not tracked over time.
    /// </summary>
    public override float DurationPercentage
    {
        get
        {
            return 1;
        }
    }

    protected override void InitialParameters ()
    {
        // Squared so the radius test can compare against sqrMagnitude without a square root. For
        // example, param[0] = 3 gives 9: a zombie 2.5 away (6.25) is stunned, but one exactly 3
        // away is not, because the test is strict.
        sqrStunRadius = param[0] * param[0];
        stunTime = param[1];
    }

    #region implemented abstract members of SkillBase
    public override void StartSkill ()
    {
        CharacterStatus status = controller.GetComponent<CharacterStatus>();
		status.PlayCharSoundFX(status.adiSkills[1]);
        AnimationState state = controller.animation["skill_5005"];
        if (state != null)
        {
            // Layer 8 and time 0 restart the clip above lower layers before it is blended in over
            // 0.1 s.
            state.layer = 8;
            state.time = 0;
            controller.animation.Blend("skill_5005", 1, 0.1f);
        }

        //bugfix#72.子弹被吸入角色时会受到碰撞向后移动
        controller.rigidbody.isKinematic = true;
        //bugfix#72.子弹被吸入角色时会受到碰撞向后移动
        controller.GetComponent<PlayerMovementMoter>().IsActive = false;

        active = true;
        avaliable = false;

        fx = GamePool.spawn("Skill/SkillFX_5003");

		controller.StartCoroutine(StunZombies());
    }

    IEnumerator StunZombies()
    {
		ZombieAIStateController zombieAIController = null;
		
		yield return new WaitForSeconds(.25f);

		fx.transform.position = controller.transform.position;
		
		GameObject[] zombies = FindTag.instance.finds("Zombie");
		foreach( GameObject zombie in zombies)
		{
			zombieAIController = zombie.GetComponent<ZombieAIStateController>();
			if( zombieAIController == null)
			{
				Debug.Log("Zombie ZombieAIStateController is null, Name:"+zombie.name);
				continue;
			}
			ZombieState zState = zombieAIController.CurrentState;
			// Zombies that are underground or already dying are skipped and get no stun buff.
			if( zState == ZombieState.UnderGround || zState == ZombieState.Dying || zState == ZombieState.DieBlasting)
			{
				continue;
			}
			if( (zombie.transform.position - controller.transform.position).sqrMagnitude < sqrStunRadius)
			{
				StunBuff buff = new StunBuff(zombie.GetComponent<ZombieBuffManager>());
                buff.buffValue = stunTime;
                zombie.GetComponent<ZombieBuffManager>().AddBuff(buff);
			}			
		}
		
		EndSkill();
		
		yield return new WaitForSeconds(.55f);
		
        if (controller.GetComponent<CharacterStatus>().alive)
        {
            //bugfix#72.子弹被吸入角色时会受到碰撞向后移动
            controller.rigidbody.isKinematic = false;
            //bugfix#72.子弹被吸入角色时会受到碰撞向后移动
            controller.GetComponent<PlayerMovementMoter>().IsActive = true;
        }
        GamePool.despawn(fx);
        controller.OnEndSkillAnimation();	//触发装备技能动画
    }

    public override void UpdateSkill ()
    {
        base.UpdateSkill ();
        
    }

    public override void EndSkill ()
    {
        active = false;
    }
    #endregion
}
