/*
 * Experience item skill. StartSkill creates an ExtraExpBuff from the item's Duration and BaseDmg,
 * registers it with PlayerBuffManager, marks the skill unavailable and reports the animation end
 * at once. A coroutine on the controller waits Duration seconds, then EndSkill makes the skill
 * usable again.
 */
using UnityEngine;
using System.Collections;

public class ExtraExp8ItemSkill : ItemSkillBase
{
    public ExtraExp8ItemSkill(ItemData itemData, SpecialSkillsController controller) : base(itemData, controller)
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
