using UnityEngine;

/// <summary>
/// SinglePlayerController: the PlayerController of the player playing on this device: the sticks'
/// directions go to the movement motor, skills and items to its SpecialSkillsController, buffs to the
/// character's PlayerBuffManager, collected gold to the player's gold.
/// </summary>
public class SinglePlayerController : PlayerController
{
    /// <summary>True while the player holds fire.</summary>
    public bool fire;

    public override void SetMoveDir(Vector2 dir)
    {
        movementMoter.moveDir = dir;
    }

    public override void SetFaceDirPriority(Vector2 dir)
    {
        faceDirPriority = dir;
        movementMoter.faceDir = dir;
    }

    public override void TryUseSkill(int skillID)
    {
        GetComponent<SpecialSkillsController>().UseSkill(skillID);
    }

    public override void TryUseItem(int itemID)
    {
        GetComponent<SpecialSkillsController>().UseItem(itemID);
    }

    /// <summary>Credits a collected coin to the player's gold, times the character's gold gain rate.</summary>
    public override void OnTryCollectGold(int gold)
    {
        PlayerStoreData.Instance.gold += Mathf.RoundToInt(gold * CharState.buffAttribute.goldGainPer);
    }

    /// <summary>Adds the buff of that id with that value and duration (a refresh when it is on).</summary>
    public override void OnTryAddBuff(PlayerBuff buffID, float duration, float buffValue)
    {
        BuffBase buff = BuffBase.GetBuffInstance(buffID, CharState);
        buff.duration = duration;
        buff.buffValue = buffValue;
        CharState.buffManager.AddBuff(buff);
    }
}
