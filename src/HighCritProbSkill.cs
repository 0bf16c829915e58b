/*
 * Crit skill. StartSkill adds param[0] to the buffed crit probability, refills HP to MaxHp and
 * marks the skill active and unavailable; EndSkill subtracts the same amount. EndSkill uses the
 * status cached by StartSkill, so it must follow a StartSkill call.
 */
using UnityEngine;

public class HighCritProbSkill : SkillBase
{
    private float extraCritProb;
    private CharacterStatus status;

    public HighCritProbSkill (int level, SkillData skillData, SpecialSkillsController controller):base(level, skillData, controller)
    {
        
    }

    public override float DurationPercentage
    {
        get
        {
            return 1;
        }
    }

    protected override void InitialParameters ()
    {
        extraCritProb = param [0];
    }

    #region implemented abstract members of SkillBase
    public override void StartSkill ()
    {
        status = controller.GetComponent<CharacterStatus>();
        status.buffAttribute.critProb += extraCritProb;

        status.CurrentHp = status.MaxHp;

        active = true;
        avaliable = false;
    }

    public override void UpdateSkill ()
    {
        base.UpdateSkill ();
        
    }

    public override void EndSkill ()
    {
        status.buffAttribute.critProb -= extraCritProb;
        active = false;
    }
    #endregion
}
