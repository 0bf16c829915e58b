/*
 * Base for player buffs: holds the id, target character, duration, value and a named float store,
 * and spawns a pooled effect under the character while active. PlayerBuffManager calls OnBuffBegin
 * when a buff is added, RefreshBuff when the same id arrives again, and OnBuffEnd on removal;
 * GetBuffInstance picks the subclass for an id.
 */
using System.Collections.Generic;
using VelteLix;
using UnityEngine;


public class BuffBase
{
    public PlayerBuff buffID;
    /// <summary>
    /// Set by the field initializer when the instance is built; PlayerBuffManager compares it with
    /// Time.time before it expires a buff.
    /// </summary>
    public float startTime = Time.time;
    /// <summary>
    /// When false, PlayerBuffManager never counts the duration down, so only an explicit RemoveBuff
    /// ends the buff.
    /// </summary>
    public bool auto;
    /// <summary>
    /// Seconds left; the manager takes 0.5 off every half-second tick.
    /// </summary>
    public float duration;
    public float buffValue;
    protected CharacterStatus charState;
    protected Dictionary<string, float> buffData;

    private GameObject buffFXObj;

    public BuffBase( PlayerBuff buff, CharacterStatus charState )
    {
        this.buffID = buff;
        this.charState = charState;
        this.buffData = new Dictionary<string, float>(); 
        auto = true;
    }

    public virtual string BuffInfo
    {
        get{
            return string.Empty;
        }
    }

    /// <summary>
    /// Adds the key or overwrites its value, so a name never appears twice.
    /// </summary>
    public void SetFloat( string name, float value )
    {
        if ( !buffData.ContainsKey(name) ) {
            buffData.Add( name, value );
        } else {
            buffData[name] = value;
        }
    }

    public float GetFloat( string name )
    {
        // An unknown name throws KeyNotFoundException.
        return buffData[name];
    }

    public virtual void OnBuffBegin()
    {
        Debug.Log("Load Resources Buff/Buff_"+buffID.ToString());
        // The effect path is "Buff/Buff_" plus the enum name; if the pool returns nothing, no
        // effect is attached.
        buffFXObj = GamePool.spawn("Buff/Buff_"+buffID.ToString(), true);
        if( buffFXObj )
        {
            buffFXObj.transform.parent = charState.transform;
            // The effect sits 0.1 units above the character's origin and follows it as a child.
            buffFXObj.transform.localPosition = new Vector3( 0,0.1f,0 );
        }
    }
	
    public virtual void OnBuffUpdate()
    {
      
    }
	
    public virtual void OnBuffEnd()
    {
        // Subclasses that replace OnBuffBegin without calling it leave buffFXObj null, so nothing
        // is despawned here for them.
        if (buffFXObj)
        {
            GamePool.despawn(buffFXObj);
        }
    }

    public virtual void RefreshBuff( BuffBase newBuff )
    {

    }

    public static BuffBase GetBuffInstance( PlayerBuff buffID, CharacterStatus charState )
    {
        // Any id without a case gets a plain BuffBase that only shows the effect named after the
        // id.
        switch ( buffID ) {
        case PlayerBuff.CarryBatery:
            return new CarryBateryBuff(charState);
        case PlayerBuff.ExtraAttack:
            return new ExtraAttackBuff(charState);
        case PlayerBuff.ExtraHp:
            return new ExtraHpBuff(charState);
        case PlayerBuff.ExtraGold:
            return new ExtraGoldBuff(charState);
        case PlayerBuff.ExtraExp:
            return new ExtraExpBuff(charState);
        case PlayerBuff.Frozen:
            return new FrozenBuff(charState);
        case PlayerBuff.DmgAbsorb:
            return new ShieldBuff(charState);
        case PlayerBuff.SpeedUp:
            return new SpeedUpBuff(charState);
        case PlayerBuff.ChangeGun:
            return new ChangeGunBuff(charState);
        default:
            return new BuffBase(buffID,charState);
        }
    }
}
