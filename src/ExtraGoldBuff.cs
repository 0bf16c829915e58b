/*
 * Adds buffValue to the gold-gain percentage while active and removes it at the end.
 */
using UnityEngine;

public class ExtraGoldBuff : BuffBase
{
    public ExtraGoldBuff( CharacterStatus charState ):base(PlayerBuff.ExtraGold,charState)
    {
        auto = true;
    }

    public override void OnBuffBegin()
    {
        charState.buffAttribute.goldGainPer += buffValue;
        base.OnBuffBegin();
    }

    public override void OnBuffEnd()
    {
        charState.buffAttribute.goldGainPer -= buffValue;
        base.OnBuffEnd();
    }

    public override void RefreshBuff(BuffBase newBuff)
    {
        ExtraGoldBuff newExtraGoldBuff = newBuff as ExtraGoldBuff;
        this.duration = newExtraGoldBuff.duration;
        // Takes the old value off before adding the new one, so the total keeps only one copy of
        // this buff.
        charState.buffAttribute.goldGainPer -= buffValue;
        this.buffValue = newExtraGoldBuff.buffValue;
        charState.buffAttribute.goldGainPer += buffValue;
    }
}
