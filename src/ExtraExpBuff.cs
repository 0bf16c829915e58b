/*
 * Experience buff that sets the character's exp percentage to buffValue and resets it to 1 at the
 * end. A refresh assigns the new value.
 */
using VelteLix;
using UnityEngine;


public class ExtraExpBuff : BuffBase
{
    public ExtraExpBuff( CharacterStatus charState ):base(PlayerBuff.ExtraExp,charState)
    {
        auto = true;
    }

    public override string BuffInfo
    {
        get
        {
            return StaticGameScripts.GetSceneScript("GainItemInfo").GetScript("Chees") + ((int)(buffValue*100)) + "%"; 
        }
    }

    public override void OnBuffBegin()
    {
        // The value is assigned, not added, so 1.5 makes the percentage exactly 1.5 whatever it
        // was before.
        charState.buffAttribute.expPer = buffValue;
        Debug.Log(charState.buffAttribute.expPer);
        base.OnBuffBegin();
    }

    public override void OnBuffEnd()
    {
        // Ends at a fixed 1, not at the value held before the buff began.
        charState.buffAttribute.expPer = 1f;
        base.OnBuffEnd();
    }

    public override void RefreshBuff(BuffBase newBuff)
    {
        ExtraExpBuff newExpBuff = newBuff as ExtraExpBuff;
        this.buffValue = newExpBuff.buffValue;
        charState.buffAttribute.expPer = this.buffValue;
        this.duration = newExpBuff.duration;
    }
}
