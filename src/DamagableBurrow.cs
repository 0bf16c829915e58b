/*
 * Destructible burrow tied to an optional zombie. Start gives that zombie monster data chosen by
 * zombieMonsterID and enables its idle state. On destruction, the zombie is put into a blasting
 * death with all its colliders off, and the effect object is removed. If an explosion prefab is
 * set, a damaging explosion is spawned before the destroy animation plays.
 */
using UnityEngine;
using System.Collections;

using VelteLix;

public class DamagableBurrow : DamagableItem
{
	
	public AnimationClip destroyAnim;
	
	public GameObject effect;
    public GameObject zombieGo;
    public int zombieMonsterID;
    private ZombieAIStateController zombieAIControler;
	
	#region
	public float explosionHeight;
	public GameObject explosionPrefab;	
	public LayerMask dmgLayers;
	public float baseDmg;
    #endregion

    void Start()
    {
        if (zombieGo != null)
        {
            zombieAIControler = zombieGo.GetComponent<ZombieAIStateController>();
            if (zombieAIControler != null)
            {
                Debug.Log("=================start2===============");
                // This only happens when the zombie has a ZombieAIStateController. Otherwise
                // zombieAIControler stays null, which also skips the zombie handling on
                // destruction.
                zombieGo.GetComponent<EnemyStatus>().data = StaticGameData.MonsterDatas[zombieMonsterID];

                ZombieAIIdleState idleState = zombieGo.GetComponent<ZombieAIIdleState>();
                idleState.enabled = true;
            }
        }
    }
	public override float Life
	{
		get
		{
			return base.Life;
		}
		set
		{
			base.Life = value;
			// Below zero the burrow is tinted and its health bar returned, guarded in case the bar
			// was already despawned.
			if (Life < 0)
			{
                if (mainRender)
                    mainRender.material.color = DamagedColor;
                if (healthBar)
                    DespawnHealthBar();
            }
		}
	}
	
    private void OnItemDestroyed(GameObject applier)
    {
        GameUtil.damagableItemDestoryShakeCamera();
        if (zombieAIControler != null)
        {
            ZombieAIDeadBlastState deadState = zombieGo.GetComponent<ZombieAIDeadBlastState>();
            deadState.enabled = true;

            zombieAIControler.SetState(ZombieState.DieBlasting);
            
            this.gameObject.collider.enabled = false;

            zombieGo.collider.enabled = false;
            // GetComponentsInChildren also returns the zombie's own colliders, so none of them can
            // be hit afterwards.
            Collider[] cs = zombieGo.GetComponentsInChildren<Collider>();
            for (int i = 0; i < cs.Length; i++)
            {
                if(cs[i] != null)
                    cs[i].enabled = false;
            }
        }

        if (effect)
        {
            GamePool.despawn(effect);
        }
        if(explosionPrefab)
        {
            StartCoroutine(PlayExplosionAnimation(applier));
        }
        PlayDestroySound();
    }
	
	IEnumerator PlayExplosionAnimation(GameObject applier)
	{
		GameObject explosion = GamePool.spawn(explosionPrefab, true);	
		explosion.transform.position = this.transform.position + new Vector3(0, 0.2f, 0);
		ExplosionDmg script = explosion.GetComponent<ExplosionDmg>();
		if(script == null)
			script = explosion.AddComponent<ExplosionDmg>();

		script.dmgObjectLayer = dmgLayers;
		// Explosion damage scales baseDmg by the current map level through the same formula used
		// for zombie health.
		script.dmgInfo = new BuffDmgInfo(CsConst.CalculateZombieHealth(baseDmg, StaticGameData.GetMapLevel(playerInfo.currentMapID, playerInfo.currentGameMode)), 1, applier, DamageType.Other, 0);
		script.delayTime = 0.5f;
		
		// Waits the same 0.5 s set as the explosion's delayTime before the destroy animation
		// plays.
		yield return new WaitForSeconds(0.5f);
		
		if (destroyAnim)
		{
			animation.Play(destroyAnim.name);
		}			
	}
}
