/*
 * Speed-up item skill. StartSkill adds a SpeedUpBuff with BaseDmg as its value and Duration as its
 * length to PlayerBuffManager, marks the skill unavailable and reports the animation end at once.
 * A coroutine waits Duration seconds, then EndSkill restores availability.
 */
using UnityEngine;
using System.Collections;

public class SpeedUpItemSkill : ItemSkillBase
{
    public SpeedUpItemSkill(ItemData itemData, SpecialSkillsController controller) : base(itemData, controller)
    {

    }

    protected override void InitialParameters()
    {

    }

    #region implemented abstract members of SkillBase

    public override void StartSkill()
    {
        base.StartSkill();

        SpeedUpBuff buff = new SpeedUpBuff(controller.GetComponent<CharacterStatus>());
        buff.buffValue = itemData.BaseDmg;
        buff.duration = itemData.Duration;
        controller.GetComponent<PlayerBuffManager>().AddBuff(buff);
        controller.StartCoroutine(WaitForBuffEnd());
        avaliable = false;
        controller.OnEndSkillAnimation();
    }

    public override void EndSkill()
    {
        avaliable = true;
    }
    #endregion

    IEnumerator WaitForBuffEnd()
    {
        yield return new WaitForSeconds(itemData.Duration);
        EndSkill();
    }
}
