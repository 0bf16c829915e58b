/*
 * Buff that raises the character's baseHate by buffValue and shows the slow effect. Being
 * non-auto, it stays until removed explicitly.
 */
using UnityEngine;

public class CarryBateryBuff: BuffBase
{
    GameObject fx;

    public CarryBateryBuff( CharacterStatus charState ) : base(PlayerBuff.CarryBatery,charState)
    {
        auto = false;
    }

    public override void OnBuffBegin()
    {
        fx = VelteLix.GamePool.spawn("Buff/Buff_slow", true);
        fx.transform.parent = charState.transform;
        fx.transform.localPosition = new Vector3( 0,0.1f,0 );
        fx.transform.localRotation = Quaternion.identity;
        // OnBuffEnd subtracts the same amount, so buffValue has to be unchanged by then.
        charState.baseHate += buffValue;
    }

    public override void OnBuffEnd()
    {
        charState.baseHate -= buffValue;
        VelteLix.GamePool.despawn(fx);
    }
}
