/*
 * Adds buffValue to the weapon's per-bullet damage percentage while active and removes it at the
 * end. A refresh swaps the old value for the new one.
 */
using VelteLix;
using UnityEngine;


public class ExtraAttackBuff : BuffBase
{

    public ExtraAttackBuff( CharacterStatus charState ):base(PlayerBuff.ExtraAttack,charState)
    {
        auto = true;
    }

    public override string BuffInfo
    {
        get
        {
            return StaticGameScripts.GetSceneScript("GainItemInfo").GetScript("Cigar") + ((int)(buffValue*100)) + "%";
        }
    }

    public override void OnBuffBegin()
    {
        // The character needs a Weapon component, since it is used without a null check.
        charState.GetComponent<Weapon>().buffAttribute.dmgPerBulletPer += buffValue;
        base.OnBuffBegin();
    }

    public override void OnBuffEnd()
    {
        charState.GetComponent<Weapon>().buffAttribute.dmgPerBulletPer -= buffValue;
        base.OnBuffEnd();
    }


    public override void RefreshBuff(BuffBase newBuff)
    {
        ExtraAttackBuff newExtraAttackBuff = newBuff as ExtraAttackBuff;
        // The old value is taken off before the new one goes on: 0.2 replaced by 0.5 nets +0.3,
        // and the duration is replaced, not added.
        charState.GetComponent<Weapon>().buffAttribute.dmgPerBulletPer -= buffValue;
        this.buffValue = newExtraAttackBuff.buffValue;
        charState.GetComponent<Weapon>().buffAttribute.dmgPerBulletPer += buffValue;
        this.duration = newExtraAttackBuff.duration;
    }
}
