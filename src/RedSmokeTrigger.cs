/*
 * Smoke area that slows every tagged zombie entering its trigger, lifts the slow when a zombie
 * leaves, and despawns itself after duration seconds. Zombies still inside on destroy lose the
 * slow then.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class RedSmokeTrigger : MonoBehaviour {

    public float speedPer;
    public float duration;
    public float range;

    private List<GameObject> inSmokeZombies;

    IEnumerator Start(){
        inSmokeZombies = new List<GameObject>();
        // The list is built before the wait, and the object returns to the pool when the time is
        // up.
        yield return new WaitForSeconds(duration);
        VelteLix.GamePool.despawn(this.gameObject);
    }

    void OnDestroy()
    {
        // Clears the slow on each zombie still recorded, so none is left slowed by smoke that is
        // gone.
        if ( inSmokeZombies != null && inSmokeZombies.Count > 0 ) {
            foreach (GameObject zombie in inSmokeZombies) {
                zombie.GetComponent<ZombieBuffManager>().RemoveBuff(ZombieBuff.Slowdown);
            }
        }
    }

    void OnTriggerEnter(Collider collider)
    {
        if (collider.tag == "Zombie") {
            inSmokeZombies.Add(collider.gameObject);
            ZombieBuffManager zombieBuffManager = collider.gameObject.GetComponent<ZombieBuffManager>();
            // Each entry builds a new slowdown buff with speedPer as its value; the zombie's
            // manager decides how a repeat is handled.
            var buffData = new SlowdownBuff(zombieBuffManager);
            buffData.buffValue = speedPer;
            zombieBuffManager.AddBuff(buffData);
        }
    }

    void OnTriggerExit(Collider collider)
    {
        if (collider.tag == "Zombie") {
            inSmokeZombies.Remove(collider.gameObject);
            collider.gameObject.GetComponent<ZombieBuffManager>().RemoveBuff(ZombieBuff.Slowdown);
        }
    }
}
