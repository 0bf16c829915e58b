/*
 * Shield item skill. StartSkill adds a ShieldBuff with value 100000 and the item's Duration
 * through the status buff manager, marks the skill unavailable and reports the animation end at
 * once. A coroutine waits that Duration, then EndSkill makes the skill available again.
 */
using UnityEngine;
using System.Collections;

public class ShieldItemSkill : ItemSkillBase
{
    private CharacterStatus status;

    public ShieldItemSkill(ItemData itemData, SpecialSkillsController controller) : base(itemData, controller)
    {

    }

    protected override void InitialParameters()
    {

    }

    #region implemented abstract members of SkillBase

    public override void StartSkill()
    {
        base.StartSkill();

        status = controller.GetComponent<CharacterStatus>();
		ShieldBuff buff = new ShieldBuff(status);
		buff.buffValue = 100000f;
		buff.duration = itemData.Duration;
		status.buffManager.AddBuff(buff);
        controller.StartCoroutine(WaitForEffectEnd());
        avaliable = false;
        controller.OnEndSkillAnimation();
    }

    IEnumerator WaitForEffectEnd()
    {
        yield return new WaitForSeconds(itemData.Duration);
        EndSkill();
    }

    public override void EndSkill()
    {
        avaliable = true;
    }
    #endregion
}
