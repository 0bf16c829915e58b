/*
 * Adds buffValue to the movement-speed percentage while active and takes it off at the end.
 */
using UnityEngine;


public class SpeedUpBuff : BuffBase
{
    public SpeedUpBuff( CharacterStatus charState ) : base(PlayerBuff.SpeedUp,charState)
    {
        auto = true;
    }

    public override void OnBuffBegin()
    {
        base.OnBuffBegin();
        charState.buffAttribute.mSpeedPer += buffValue;
    }

    public override void OnBuffEnd()
    {
        charState.buffAttribute.mSpeedPer -= buffValue;
        base.OnBuffEnd();
    }

    public override void RefreshBuff(BuffBase newBuff)
    {
        SpeedUpBuff newSpeedUpBuff = newBuff as SpeedUpBuff;
        this.duration = newSpeedUpBuff.duration;
        // Takes off the old value before adding the new one, so 0.3 replaced by 0.2 nets -0.1.
        charState.buffAttribute.mSpeedPer -= buffValue;
        this.buffValue = newSpeedUpBuff.buffValue;
        charState.buffAttribute.mSpeedPer += buffValue;
    }
}
