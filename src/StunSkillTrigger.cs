/*
 * Trigger that stuns zombies by putting them in the idle state for 3.
 */
using UnityEngine;
[RequireComponent(typeof (BoxCollider))]
public class StunSkillTrigger : MonoBehaviour {
	

	void OnTriggerEnter(Collider other){
		// 击晕僵尸
		if(other.tag == "Zombie"){
			// The idle time is set before the state change; a zombie without either component
			// throws.
			other.GetComponent<ZombieAIIdleState>().idleTime = 3;
			other.GetComponent<EnemyController>().SetState(ZombieState.Idle);
			
		}
	}
}
