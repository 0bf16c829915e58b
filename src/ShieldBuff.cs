/*
 * Shield buff that shows a skill effect on the character while active. It changes no stats here,
 * and a refresh takes the new duration and value.
 */
using VelteLix;
using UnityEngine;


public class ShieldBuff : BuffBase
{
    GameObject fx;

    public ShieldBuff( CharacterStatus charState ) : base(PlayerBuff.DmgAbsorb,charState)
    {
        auto = true;
    }

    public override string BuffInfo
    {
        get
        {
            // Returns the looked-up text alone, with no percentage.
            return StaticGameScripts.GetSceneScript("GainItemInfo").GetScript("Shield");
        }
    }

    public override void OnBuffBegin()
    {
        // Replaces the base effect with this skill effect, so the base effect is never spawned for
        // this buff.
        fx = GamePool.spawn("Skill/SkillFX_5012", true);
        fx.transform.parent = charState.transform;
        fx.transform.localPosition = new Vector3( 0,0.1f,0 );
        fx.transform.localRotation = Quaternion.identity;
    }

    public override void OnBuffEnd()
    {
        // Despawns only the effect spawned in OnBuffBegin.
        GamePool.despawn(fx);
    }

    public override void RefreshBuff(BuffBase newBuff)
    {
        ShieldBuff newShieldBuff = newBuff as ShieldBuff;
        this.duration = newShieldBuff.duration;
        this.buffValue = newShieldBuff.buffValue;
    }
}
