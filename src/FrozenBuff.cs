/*
 * Freezes the character: physics and the movement motor are switched off and an ice model is
 * spawned and held still. At the end the ice animation plays, control returns if the character is
 * alive, and the ice is despawned one second later.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;


public class FrozenBuff : BuffBase
{
    private GameObject iceModel;

    public FrozenBuff( CharacterStatus charState ) : base(PlayerBuff.Frozen,charState)
    {
        auto = true;
    }

    public override void OnBuffBegin()
    {
        charState.rigidbody.isKinematic = true;
        charState.GetComponent<PlayerMovementMoter>().IsActive = false;
        // The ice is placed at the character's position and rotation without being parented, so it
        // does not follow the character.
        iceModel = VelteLix.GamePool.spawn("Buff/ICE3B_B", charState.transform.position, charState.transform.rotation, true, null);
        iceModel.animation.Stop();
    }

    public override void OnBuffEnd()
    {
        iceModel.animation.Play();
        // A character that died while frozen keeps physics and movement off.
        if ( charState.alive ) {
            charState.rigidbody.isKinematic = false;
            charState.GetComponent<PlayerMovementMoter>().IsActive = true;
        }
        // The delay runs on the character's MonoBehaviour, since this class is not one.
        charState.StartCoroutine(DestroyBuffEffect(iceModel));
    }

    private IEnumerator DestroyBuffEffect(GameObject effect)
    {        
        yield return new WaitForSeconds(1);
        VelteLix.GamePool.despawn(effect);
    }
}
