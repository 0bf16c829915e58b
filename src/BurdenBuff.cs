/*
 * Slowing buff that subtracts buffValue from the movement-speed percentage and shows a slow
 * effect. It is not timed by the manager.
 */
using UnityEngine;


public class BurdenBuff : BuffBase
{
    GameObject fx;

    public BurdenBuff( CharacterStatus charState ) : base(PlayerBuff.CarryBurden,charState)
    {
        // Not auto, so PlayerBuffManager neither counts it down nor calls OnBuffBegin through the
        // id-only AddBuff.
        auto = false;
    }

    public override void OnBuffBegin()
    {
        fx = VelteLix.GamePool.spawn("Buff/Buff_slow", true);
        fx.transform.parent = charState.transform;
        fx.transform.localPosition = new Vector3( 0,0.1f,0 );
        fx.transform.localRotation = Quaternion.identity;
        // OnBuffEnd adds the same buffValue back, so the value must not change between begin and
        // end.
        charState.buffAttribute.mSpeedPer -= this.buffValue;
    }

    public override void OnBuffEnd()
    {
        charState.buffAttribute.mSpeedPer += this.buffValue;
        VelteLix.GamePool.despawn(fx);
    }
}
