/*
 * Heal-bag item skill. StartSkill spawns a heal effect under the player at road height, adds
 * healHp to current HP capped at MaxHp, and reports the animation end at once. A coroutine makes
 * the skill available again at the end of the frame and despawns the effect two seconds later if
 * it still exists.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// Skill behavior representing an item called Heal Bag.
/// Player Will heal all HP in a short time.
/// </summary>
public class HealBagItemSkill : ItemSkillBase
{
    private int healHp;
    private GameObject fx;

    public HealBagItemSkill(ItemData itemData, SpecialSkillsController controller) : base(itemData, controller)
    {

    }

    protected override void InitialParameters()
    {
        // 999 is added and then clamped to MaxHp; for example, 120 of 300 becomes 1119 and then
        // 300.
        healHp = 999;
    }

    #region implemented abstract members of SkillBase

    public override void StartSkill()
    {
        base.StartSkill();

        fx = VelteLix.GamePool.spawn("Skill/SkillFX_5015");
        fx.transform.parent = controller.transform;
        Vector3 roadPos = CommonFunction.getRoadPosition(controller.transform.position);
        fx.transform.position = roadPos;
        controller.StartCoroutine(WaitForCD(fx));
        CharacterStatus status = controller.GetComponent<CharacterStatus>();
        status.CurrentHp += healHp;
        if (status.CurrentHp > status.MaxHp)
        {
            status.CurrentHp = status.MaxHp;
        }
        avaliable = false;

        controller.OnEndSkillAnimation();
    }

    public override void EndSkill()
    {
        avaliable = true;
    }
    #endregion

    IEnumerator WaitForCD(GameObject fx)
    {
        yield return new WaitForEndOfFrame();
        EndSkill();

        yield return new WaitForSeconds(2f);
        if (fx)
        {
            VelteLix.GamePool.despawn(fx);
        }
    }
}
