/*
 * Buff with only the base effect; a refresh replaces its duration and value.
 */
using UnityEngine;


public class GatherGoldBuff : BuffBase
{
    public GatherGoldBuff( CharacterStatus charState ):base(PlayerBuff.GatherGold,charState)
    {
        auto = true;
    }

    public override void OnBuffBegin()
    {
        base.OnBuffBegin();
    }

    public override void OnBuffEnd()
    {
        base.OnBuffEnd();
    }

    public override void RefreshBuff(BuffBase newBuff)
    {
        GatherGoldBuff newGatherGoldBuff = newBuff as GatherGoldBuff;
        this.duration = newGatherGoldBuff.duration;
        this.buffValue = newGatherGoldBuff.buffValue;
    }
}
