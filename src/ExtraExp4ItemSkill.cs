/*
 * Experience item skill using an ExtraExpBuff. Its duration comes from the item's Duration and its
 * value from BaseDmg; the skill is marked unavailable and the animation end is reported
 * immediately. A controller coroutine waits out the Duration before EndSkill makes the skill
 * available again.
 */
using UnityEngine;
using System.Collections;

public class ExtraExp4ItemSkill : ItemSkillBase
{
    public ExtraExp4ItemSkill(ItemData itemData, SpecialSkillsController controller) : base(itemData, controller)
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
