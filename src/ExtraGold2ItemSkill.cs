/*
 * Gold item skill. StartSkill adds an ExtraGoldBuff whose value is the item's BaseDmg and whose
 * duration is its Duration, marks the skill unavailable and reports the animation end at once. A
 * controller coroutine waits that Duration, then EndSkill sets it available again.
 */
using UnityEngine;
using System.Collections;

public class ExtraGold2ItemSkill : ItemSkillBase
{
    public ExtraGold2ItemSkill(ItemData itemData, SpecialSkillsController controller) : base(itemData, controller)
    {

    }

    protected override void InitialParameters()
    {

    }

    #region implemented abstract members of SkillBase

    public override void StartSkill()
    {
        base.StartSkill();

        ExtraGoldBuff buff = new ExtraGoldBuff(controller.GetComponent<CharacterStatus>());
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
