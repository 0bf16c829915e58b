/*
 * Timed buff with fixed bonuses: half again movement speed, one more unit of the HP and per-bullet
 * damage percentages, and health topped up by the gain in max HP. Its end reverses each change.
 */
using VelteLix;
using UnityEngine;

public class BornBackBuff: BuffBase
{
    public BornBackBuff( CharacterStatus charState ):base(PlayerBuff.BornBack,charState)
    {
        auto = true;
    }

    public override string BuffInfo
    {
        get
        {
            // Shows buffValue as a whole percent after the looked-up text, so 0.5 shows as "50%";
            // the bonuses in OnBuffBegin do not use buffValue.
            return StaticGameScripts.GetSceneScript("GainItemInfo").GetScript("Cigar") + ((int)(buffValue*100)) + "%";
        }
    }

    public override void OnBuffBegin()
    {
        base.OnBuffBegin();
        charState.buffAttribute.mSpeedPer += 0.5f;
        // Max HP is read before and after the hpPer change, and the difference is added to current
        // HP, so a rise from 100 to 200 takes 60 health to 160.
        int preMaxHp = charState.MaxHp;
        charState.buffAttribute.hpPer += 1f;
        int addHp = charState.MaxHp - preMaxHp;
        charState.CurrentHp += addHp;
        charState.GetComponent<Weapon>().buffAttribute.dmgPerBulletPer += 1f;
    }

    public override void OnBuffEnd()
    {
        charState.buffAttribute.mSpeedPer -= 0.5f;
        charState.buffAttribute.hpPer -= 1f;
        // After hpPer drops, current HP is clamped to the smaller max.
        if ( charState.CurrentHp > charState.MaxHp ) {
            charState.CurrentHp = charState.MaxHp;
        } else {
            charState.CurrentHp = charState.CurrentHp; 
        }
        charState.GetComponent<Weapon>().buffAttribute.dmgPerBulletPer -= 1f;
        base.OnBuffEnd();
    }

    /// <summary>
    /// Empty, so a repeated BornBack while one is active changes neither duration nor bonuses.
    /// </summary>
    public override void RefreshBuff(BuffBase newBuff)
    {
    }
}
