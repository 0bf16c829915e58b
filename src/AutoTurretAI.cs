/*
 * Drives an automatic turret that picks a zombie from the shared zombie manager, turns a rotating
 * part toward it and fires pooled bullets from several muzzles. InitBulletSpawner must run before
 * ActiveUpdate, because it builds one BulletSpawner per fire transform and loads weaponData, and
 * firing uses both. ActiveUpdate is the per-tick step. It keeps or drops the current target,
 * searches when none is held, turns toward the target and, once aimed and off cooldown, fires.
 * Each shot raises a flag that the flashLight coroutine turns into a short light flash. Range
 * checks compare squared horizontal distance against sqrRange, which is fixed in Awake.
 */
using UnityEngine;
using System.Collections;
using VelteLix;


public class AutoTurretAI : MonoBehaviour 
{
    /// <summary>
    /// Its position decides which targeting mode DetermineTarget uses, and zombies' targets are
    /// compared against its transform; it is also recorded as the shooter of every bullet.
    /// </summary>
    public GameObject atkApplier;
    /// <summary>
    /// fireTrans decides how many spawners exist; qiangKouTrans is read with the same index, so it
    /// needs at least as many entries.
    /// </summary>
    public Transform[] fireTrans;
    public Transform[] qiangKouTrans;
	
	public Transform rotateTransform;
	
	public GameObject bulletPrefab;
	public float alertRange = 10;
	public float rotateAnglePerSec = 180f;
	public float cdTime = 0.02f;
	public float bulletSpeed = 30f;
	public float dmgPerBullet = 1f;
    private int WeaponId = 101;
	
    public Light light;
    public LayerMask ignoreLayers;
    public LayerMask damageObjectLayer;

	protected Transform target;
    BulletSpawner[] bulletSpawner;
	
	float durationTimeCount = 0f;
	float lastFireTime = 0f;
	float aimTimeCount = 0f;
	
	float sqrRange; // alert range
	
	bool aimAtTarget; //is rotatetransform forward is lookat target's position.
	
    WeaponData weaponData = null;
	
	/*
     * tower use the global manager
     */
	ZombieSpawnManager zombieSpawnManager = null; 
	
	/// <summary>
	/// Looks up the tagged ZombieSpawner object on first use and caches its manager for later
	/// reads.
	/// </summary>
	ZombieSpawnManager ZombieManager
	{
		get 
		{
			if (zombieSpawnManager == null)
			{
				zombieSpawnManager = FindTag.instance.find("ZombieSpawner").GetComponent<ZombieSpawnManager>();
			}
		
			return zombieSpawnManager;
		}
	}

	/// <summary>
	/// This value is written into each spawner's BulletInfo; subclasses can override it to change
	/// per-bullet damage.
	/// </summary>
	protected virtual float DmgPerBullet{
		get{return dmgPerBullet;}
	}
	
	protected virtual void Awake()
	{
		// Cached once, so changing alertRange after Awake changes bullet lifetime in
		// InitBulletSpawner but not the target range checks.
		sqrRange = alertRange * alertRange;
		
        if(light != null)light.enabled = false;
        StartCoroutine(flashLight());
	}
	
	protected void OnDestroy()
	{
		// Releases each spawner that InitBulletSpawner created.
		foreach(BulletSpawner spawner in bulletSpawner)
		{
			spawner.Destroy();
		}
	}

    public void InitBulletSpawner()
    {
        Debug.Log("AutoTurretAI InitBulletSpawner");
         weaponData = StaticGameData.GetWeaponData(WeaponId);
        if (weaponData != null)
        {
            // When the WeaponId entry exists, its speed replaces the inspector bullet speed before
            // lifetimes are computed.
            bulletSpeed = weaponData.speed;
        }
        bulletSpawner = new BulletSpawner[fireTrans.Length];
        int i = 0;
        foreach (Transform trans in fireTrans)
        {
            bulletSpawner[i] = new BulletSpawner();
            bulletSpawner[i].bulletPrefab = bulletPrefab;
            bulletSpawner[i].playerGo = this.gameObject;
            bulletSpawner[i].qiangKou1 = qiangKouTrans[i].gameObject;

            BulletInfo bulletInfo = new BulletInfo();
            bulletInfo.dmg = DmgPerBullet;
            bulletInfo.shooter = atkApplier;
            bulletInfo.effect = 0;

            // Bullets live long enough to cover the alert range plus 2 units: with range 10 and
            // speed 30, (10 + 2) / 30 = 0.4 s.
            float duration = (alertRange + 2) / bulletSpeed;
            // Pool size is the lifetime over the fire interval times the muzzle count, plus one.
            // Example: 0.4 / (0.02 * 2 muzzles) + 1 = 11.
            bulletSpawner[i].InitSpawner((int)(duration / (cdTime * fireTrans.Length) + 1), bulletSpeed, duration, "AutoTurret", bulletInfo);
            i++;
        }
    }
	
	protected void ActiveUpdate()
	{
		if (SceneTalkManager.instance.isBattleFinished)
			return;
		
		// HasTarget clears a target whose EnemyStatus reports it dead. Because checkCanHitZombie
		// returns true for every position, that is the only way a held target is dropped, even
		// after it leaves the alert range.
		if(!HasTarget())
		{
			OnDetermineTarget();
			//looking for new target
			DetermineTarget();
		}
		else
		{
			//determine each intervel
			if (checkCanHitZombie(target.position))
			{
			}
			else
			{
				target = null;
			}
		}	
		
		if (target)
		{
			RotateTowardsTarget();
			
			// Firing needs both the aim flag set by RotateTowardsTarget and the shared cooldown.
			if(aimAtTarget && Time.time - lastFireTime > cdTime)
			{
				//reset temp cd time
				OnOpenFire();
				lastFireTime = Time.time;
                foreach (BulletSpawner spawner in bulletSpawner)
                {
                    if (spawner != null)
                    {
                        // Each spawner adds its own check: it fires only when its last bullet is
                        // older than a random interval between cdTime and 2 * cdTime, which
                        // staggers the muzzles.
                        if (Time.time - spawner.lastSpawnerBulletTime > MathUtil.random(cdTime, cdTime*2))
                        {
                            //spawn attack bullet
                            spawner.Spawn(-1f, weaponData.randomAngle, 0);
                        }
                    }
                    else
                    {
                        Debug.Log("spawner is null");
                    }
                }
				
				//flash light
                if (light != null)
                {
                    // flashLight consumes this flag on its next wake.
                    needFlash = true;
                }
			}
		}
		
	}

    private bool needFlash = false;
    IEnumerator flashLight()
    {
        float delay = 0.06f;
        // Runs in 0.06 s steps: a raised flag gives one 0.06 s flash followed by 0.06 s dark. The
        // loop exits the first time it wakes with the component disabled.
        while (enabled)
        {
            if (needFlash)
            {
                needFlash = false;
                // needFlash is only raised when light was non-null, so this branch skips the
                // check.
                light.enabled = true;
                yield return new WaitForSeconds(delay);
                light.enabled = false;
                yield return new WaitForSeconds(delay);
            }
            else
            {
                if (light != null) light.enabled = false;
                yield return new WaitForSeconds(delay);
            }
        }
    }
	
	/// <summary>
	/// Hooks for subclasses: OnDetermineTarget runs just before each search and OnOpenFire at the
	/// start of each fire round.
	/// </summary>
	protected virtual void OnDetermineTarget()
	{
		
	}
	
	protected virtual void OnOpenFire()
	{
		
	}
	
	/// <summary>
	/// When atkApplier exists and is inside the alert range, it chooses by priority and then by
	/// distance; otherwise it takes the nearest zombie in range. target is only written when a
	/// candidate qualifies, so it can stay null.
	/// </summary>
	private void DetermineTarget()
	{
		if(atkApplier != null && InRange(atkApplier.transform.position))
		{
			float nearestSqrDist = float.PositiveInfinity;
			
			int targetPriority = 0;
			
			foreach(GameObject zombieGo in ZombieManager.aliveZombies)
			{
				ZombieAIStateController zombieController = zombieGo.GetComponent<ZombieAIStateController>();
				if(zombieController == null)continue;
				
				// A zombie not in Chasing gets priority 1. A chasing one gets 2, or 3 when its
				// EnemyController target is atkApplier. A chasing zombie with no EnemyController
				// or no target is skipped.
				int thisPriority = 0;
                if (zombieController.CurrentState != ZombieState.Chasing)
                {
                    thisPriority = 1;
                }
                else if (zombieController.CurrentState != ZombieState.Attacking)
                {
                    thisPriority = 2; // target he is chasing
                    EnemyController enemyController = zombieGo.GetComponent<EnemyController>();
                    if (enemyController == null || enemyController.Target == null)
                            continue;
					if(enemyController.Target.targetTransform == atkApplier.transform)
                    {
                        thisPriority = 3; //target player
                    }
                }
				
				// A candidate with lower priority than the best so far can never replace it.
				if(thisPriority < targetPriority)continue;
				
				// Candidates outside the alert range, or closer than about 1.41 units horizontally
				// (squared distance 2), are skipped.
				float sqrDist = SqrDist(zombieGo.transform.position);
				//变成即时bullet之后这里做一个处理，只寻找范围内的目标；远处的丧尸不能成为目标，即使优先级更高
				if (sqrDist > sqrRange || sqrDist < 2f)
				{
					continue;
				}
				if(checkCanHitZombie(zombieGo.transform.position) == false)
				{
					continue;
				}
				
				// Higher priority wins outright; at equal priority the nearer one wins. Example:
				// the best is priority 2 at sqrDist 16; a priority-3 zombie at 64 replaces it, and
				// so would a priority-2 one at 9.
				if(thisPriority > targetPriority || sqrDist < nearestSqrDist)
				{
					targetPriority = thisPriority;
					nearestSqrDist = sqrDist;
					target = zombieGo.transform;
				}
			}
		}
		else
		{
			// Fallback mode uses no priorities and no minimum distance.
			float nearestSqrDist = float.PositiveInfinity;
			foreach(GameObject zombieGo in ZombieManager.aliveZombies)
			{
				float sqrDist = SqrDist(zombieGo.transform.position);
				//变成即时bullet之后这里做一个处理，只寻找范围内的目标；远处的丧尸不能成为目标，即使优先级更高
				if (sqrDist > sqrRange )
				{
					continue;
				}
				if(checkCanHitZombie(zombieGo.transform.position) == false)
				{
					continue;
				}
				
				if(sqrDist < nearestSqrDist)
				{
					nearestSqrDist = sqrDist;
					target = zombieGo.transform;
				}
			}
		}
		
	}
	
	bool checkCanHitZombie (Vector3 targetPos)
	{ 
		return true;
	}
	
	void RotateTowardsTarget()
	{
		if(rotateTransform == null || target == null)
		{
			Debug.Log("Transform is null, rotateTransform:" + rotateTransform + " target:" + target);
			return;
		}
		
        // Works in rotateTransform's local space with height removed, so z tells how far ahead the
        // target lies and x which side it is on.
        Vector3 diff = rotateTransform.InverseTransformPoint(target.transform.position);

        diff.y = 0;
		// A normalized forward part under 0.9 means the target is roughly more than 26 degrees off
		// axis. The turret then turns toward the side given by x, by rotateAnglePerSec * deltaTime
		// (180 / 60 = 3 degrees per frame), and may not fire yet.
		if(diff.normalized.z < 0.9f)
		{
			aimAtTarget = false;
			Vector3 curAngle = rotateTransform.localEulerAngles;
			if(diff.x < 0)
			{
				rotateTransform.localEulerAngles = curAngle - new Vector3(0, rotateAnglePerSec * Time.deltaTime, 0);
			}
			else
			{
				rotateTransform.localEulerAngles = curAngle + new Vector3(0, rotateAnglePerSec * Time.deltaTime, 0);
			}
		}
		else
		{
			// Inside that cone it snaps to face the target at its own height and marks itself
			// aimed.
			aimAtTarget = true;
			Vector3 targetPos = target.transform.position;
			targetPos.y = rotateTransform.position.y;
			rotateTransform.LookAt(targetPos);
		}
	}
	
	/// <summary>
	/// These checks are horizontal only and ignore the y difference; InRange excludes the exact
	/// boundary.
	/// </summary>
	bool InRange(Vector3 pos)
	{
		float xDiff = pos.x - transform.position.x;
		float zDiff = pos.z - transform.position.z;
		
		return (xDiff*xDiff + zDiff*zDiff) < sqrRange;
	}
	
	float SqrDist(Vector3 pos)
	{
		float xDiff = pos.x - transform.position.x;
		float zDiff = pos.z - transform.position.z;
		
		return xDiff*xDiff + zDiff*zDiff;
	}
	
	bool HasTarget()
	{
		if (target)
		{
			// Assumes every target carries an EnemyStatus.
			if (!target.GetComponent<EnemyStatus>().alive)
			{
				target = null;
				return false;
			}
			else
			{
				return true;
			}
		}
		
		return false;
	}
}
