/*
 * Double-experience item skill. StartSkill adds an ExtraExpBuff with the item's Duration and
 * BaseDmg as its value, marks the skill unavailable and reports the animation end at once. A
 * controller coroutine waits that Duration, then EndSkill sets the skill available again.
 */
using UnityEngine;
using System.Collections;

public class ExtraExp2ItemSkill : ItemSkillBase
{
    public ExtraExp2ItemSkill(ItemData itemData, SpecialSkillsController controller) : base(itemData, controller)
    {

    }

    protected override void InitialParameters()
    {

    }

    #region implemented abstract members of SkillBase

    public override void StartSkill()
    {
        base.StartSkill();

        ExtraExpBuff buff = new ExtraExpBuff(controller.GetComponent<CharacterStatus>());
        buff.duration = itemData.Duration;
        buff.buffValue = itemData.BaseDmg;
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
