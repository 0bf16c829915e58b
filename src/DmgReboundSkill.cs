/*
 * Timed damage-rebound skill. StartSkill plays "skill_5002", freezes the player's physics and
 * movement, adds a DmgRebound buff carrying the rebound percentage and parents a shield effect to
 * the player. UpdateSkill counts timeLeft down each frame and copies it into the buff's duration.
 * When time runs out, EndSkill removes the buff and despawns the shield. Separately,
 * WaitForAnimEnd restores physics and movement once the clip's length has passed.
 */
using UnityEngine;
using System.Collections;
using VelteLix;

/// <summary>
/// Dmg rebound skill.
/// <para>param[0] : dmgreboundpercentage</para>
/// <para>param[1] : duration(seconds)</para>
/// </summary>
public class DmgReboundSkill : SkillBase
{
    private float rebondPercentage;
    private float duration;
    private CharacterStatus status;

    private float timeLeft;
    private GameObject shieldFX;
    private BuffBase reboundBuff;

    public DmgReboundSkill(int level, SkillData skillData, SpecialSkillsController controller) : base(level, skillData, controller)
    {

    }

    public override float DurationPercentage
    {
        get
        {
            // Fraction elapsed: with duration 10 and timeLeft 4 this gives 0.6. It can pass 1
            // slightly on the last frame, because timeLeft may drop below zero before EndSkill
            // runs.
            return 1 - timeLeft / duration;
        }
    }

    protected override void InitialParameters()
    {
        rebondPercentage = param[0];
        duration = param[1];
    }
    #region implemented abstract members of SkillBase

    public override void StartSkill()
    {
        status = controller.GetComponent<CharacterStatus>();
		status.PlayCharSoundFX(status.adiSkills[1]);
        AnimationState state = controller.animation["skill_5002"];
        if (state != null)
        {
            state.layer = 8;
            state.time = 0;
            controller.animation.Blend("skill_5002", 1, 0.1f);
        }

        //bugfix#72.子弹被吸入角色时会受到碰撞向后移动
        controller.rigidbody.isKinematic = true;
        //bugfix#72.子弹被吸入角色时会受到碰撞向后移动
        controller.GetComponent<PlayerMovementMoter>().IsActive = false;
        controller.StartCoroutine(WaitForAnimEnd());

        reboundBuff = status.buffManager.AddBuff(PlayerBuff.DmgRebound, duration);
        reboundBuff.SetFloat("ReboundPercentage", rebondPercentage);
        reboundBuff.duration = duration;
        // The buff's duration is rewritten every frame by UpdateSkill from timeLeft, and EndSkill
        // removes the buff explicitly.
        reboundBuff.auto = false;

        timeLeft = duration;

        shieldFX = GamePool.spawn("Skill/SkillFX_5002");
        shieldFX.transform.parent = controller.transform;
        shieldFX.transform.localPosition = new Vector3(0, 0.04f, 0);

        active = true;
        avaliable = false;

        Debug.Log("Start DmgReboundSkill percent:" + rebondPercentage + " duration:" + duration + " Name:" + reboundBuff.ToString() + " HasBuff:" + status.buffManager.HasBuff(PlayerBuff.DmgRebound)); 
    }

    public override void UpdateSkill()
    {
        base.UpdateSkill();
        if (!active)
        {
            return;
        }
        if (timeLeft > 0)
        {
            timeLeft -= Time.deltaTime;
            reboundBuff.duration = timeLeft;
        }
        else
        {
            EndSkill();
        }
    }

    public override void EndSkill()
    {
        status.buffManager.RemoveBuff(PlayerBuff.DmgRebound);
        GamePool.despawn(shieldFX);
        active = false;
    }
    #endregion

    IEnumerator WaitForAnimEnd()
    {
        // If the clip is missing the coroutine never yields, so the restore runs immediately
        // inside StartCoroutine, before the buff is added.
        if (controller.animation["skill_5002"] != null)
        {
            yield return new WaitForSeconds(controller.animation["skill_5002"].length);
        }
        if (status.alive)
        {
            //bugfix#72.子弹被吸入角色时会受到碰撞向后移动
            controller.rigidbody.isKinematic = false;
            //bugfix#72.子弹被吸入角色时会受到碰撞向后移动
            controller.GetComponent<PlayerMovementMoter>().IsActive = true;
        }
        controller.OnEndSkillAnimation();
    }
}
