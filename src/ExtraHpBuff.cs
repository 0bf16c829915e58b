/*
 * Raises the HP percentage by buffValue and adds the resulting gain in max HP to current health.
 * The end drops the percentage and clamps health, and a refresh does both in turn.
 */
using VelteLix;
using UnityEngine;


public class ExtraHpBuff : BuffBase
{
    public ExtraHpBuff( CharacterStatus charState ):base(PlayerBuff.ExtraHp,charState)
    {
        auto = true;
    }

    public override string BuffInfo
    {
        get
        {
            return StaticGameScripts.GetSceneScript("GainItemInfo").GetScript("Wine") + ((int)(buffValue*100)) + "%";
        }
    }

    public override void OnBuffBegin()
    {
        // Max HP is read before and after, and the difference is added to current HP so the gain
        // is usable at once.
        int preMaxHp = charState.MaxHp;
        charState.buffAttribute.hpPer += buffValue;
        int addHp = charState.MaxHp - preMaxHp;
        charState.CurrentHp += addHp;
        base.OnBuffBegin();
    }

    public override void OnBuffEnd()
    {
        charState.buffAttribute.hpPer -= buffValue;
        if ( charState.CurrentHp > charState.MaxHp ) {
            charState.CurrentHp = charState.MaxHp;
        } else {
            charState.CurrentHp = charState.CurrentHp; 
        }
        base.OnBuffEnd();
    }

    public override void RefreshBuff(BuffBase newBuff)
    {
        ExtraHpBuff newExtraHpBuff = newBuff as ExtraHpBuff;
        // Removes the old bonus and clamps health to the smaller max before measuring the new
        // gain.
        charState.buffAttribute.hpPer -= buffValue;
        if (charState.CurrentHp > charState.MaxHp){
            charState.CurrentHp = charState.MaxHp;
        }
        // If dropping the old value takes max HP from 150 to 100 and health 130 is clamped to 100,
        // a new value giving max 200 brings health to 200.
        int preMaxHp = charState.MaxHp;
        this.buffValue = newExtraHpBuff.buffValue;
        charState.buffAttribute.hpPer += buffValue;
        int addHp = charState.MaxHp - preMaxHp; 
        charState.CurrentHp += addHp;
        this.duration = newExtraHpBuff.duration;
    }
}
