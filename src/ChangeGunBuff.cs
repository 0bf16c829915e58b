/*
 * Temporary weapon swap: buffValue holds a gun id. The start switches to that gun and copies the
 * buff onto the player object returned by the switch, and the end switches back to the character's
 * selected gun.
 */
using UnityEngine;

using VelteLix;

public class ChangeGunBuff : BuffBase
{
    private int GunID;
    public ChangeGunBuff( CharacterStatus charState ):base(PlayerBuff.ChangeGun,charState)
    {
        auto = true;
    }

    public override void OnBuffBegin()
    {
        base.OnBuffBegin();
        Debug.Log("=====ChangeGunBuff OnBuffBegin, buffID : " + buffID + " buffValue:" + buffValue);
        // changeWeapon returns the player object now carrying the gun, or null, and in that case
        // the rest is skipped.
        GameObject player = CommonFunction.changeWeapon((int)buffValue);
        if (player == null) {
            return;
        }
        PlayerBuffManager playerBuff = player.GetComponent<PlayerBuffManager>();
        CharacterStatus charState = player.GetComponent<CharacterStatus>();
        // A fresh buff of the same id, duration and value is stored on that object's manager
        // through OnlyAddBuff, which does not run OnBuffBegin, so this does not loop.
        BuffBase buffBaseData = GetBuffInstance(buffID, charState);
        buffBaseData.duration = duration;
        buffBaseData.buffValue = buffValue;
        playerBuff.OnlyAddBuff(buffBaseData, 0);
        // Records the gun in use so RefreshBuff can tell whether a new value asks for a different
        // gun.
        GunID = (int)buffValue;
    }

    public override void OnBuffEnd()
    {
        base.OnBuffEnd();
        Debug.Log("=====ChangeGunBuff OnBuffEnd, buffID : " + buffID + " buffValue:" + buffValue);
        // The return gun comes from saved player data, not from any value held by this buff.
        CommonFunction.changeWeapon( PlayerStoreData.Instance.SelectedChar.outfit.currentGunID );
    }

    public override void RefreshBuff(BuffBase newBuff)
    {
        ChangeGunBuff newChangeGunBuff = newBuff as ChangeGunBuff;
        this.duration = newChangeGunBuff.duration;
        this.buffValue = newChangeGunBuff.buffValue;
        // Only a different gun id redoes the switch; the same id just takes the new duration.
        if ((int)buffValue != GunID) {
            OnBuffBegin();
        }
        Debug.Log("=====ChangeGunBuff RefreshBuff, duration : " + duration + " buffValue:" + buffValue);
    }
}
