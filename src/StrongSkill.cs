/*
 * Extra-life skill. StartSkill adds param[0] to the buffed hp attribute, refills current HP to
 * MaxHp and marks the skill active and unavailable; EndSkill subtracts the same amount. EndSkill
 * relies on the status cached in StartSkill, so the two calls must come in that order and stay
 * paired.
 */
using UnityEngine;

public class StrongSkill : SkillBase
{
    private float extraLife;
    private CharacterStatus status;

    public StrongSkill (int level, SkillData skillData, SpecialSkillsController controller):base(level, skillData, controller)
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
        extraLife = param [0];
    }

    #region implemented abstract members of SkillBase
    public override void StartSkill ()
    {
        status = controller.GetComponent<CharacterStatus>();
        status.buffAttribute.hp += extraLife;
        Debug.Log ("~~~~~~~~~~~tatus.gamingCharData.charID:"+status.gamingCharData.charID);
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
        status.buffAttribute.hp -= extraLife;
        active = false;
    }
    #endregion
}
