/*
 * When a Player-tagged collider enters, it notifies the guide manager and then despawns its own
 * object to the pool.
 */
using UnityEngine;

public class BattleShopTrigger : MonoBehaviour 
{
	
	void OnTriggerEnter(Collider other)
	{
        if (other.tag == "Player")
        {
            GuideManager.Instance.OnEnterGuideBattleShopTrigger();
            VelteLix.GamePool.despawn(gameObject);
        }
	}
}
