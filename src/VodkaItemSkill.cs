/*
 * Vodka item skill. StartSkill adds an ExtraHpBuff with the item's Duration and BaseDmg as its
 * value, marks the skill unavailable and reports the animation end at once. A controller coroutine
 * waits that Duration, then EndSkill makes the skill available again.
 */
using UnityEngine;
using System.Collections;

public class VodkaItemSkill : ItemSkillBase
{
    public VodkaItemSkill(ItemData itemData, SpecialSkillsController controller) : base(itemData, controller)
    {

    }

    protected override void InitialParameters()
    {

    }

    #region implemented abstract members of SkillBase

    public override void StartSkill()
    {
        base.StartSkill();

        ExtraHpBuff buff = new ExtraHpBuff(controller.GetComponent<CharacterStatus>());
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
