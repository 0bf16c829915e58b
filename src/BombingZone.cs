using UnityEngine;

/// <summary>
/// BombingZone: the zone a BombingZone item calls down (Skill/BombingZone). For duration seconds a
/// missile lands every missileInterval on the ground under a random point within areaSize of the
/// zone's centre and damages (ApplyDamage, dmgPerMissle) what is within blastRadius of it, the
/// setter's own side excepted; then the zone goes back to the pool.
/// </summary>
public class BombingZone : MonoBehaviour
{
	public GameObject setter;
	public float duration;
	public float dmgPerMissle;
	public float areaSize;
	public float missileInterval = 0.5f;
	public float blastRadius = 1.5f;

	private float startTime;
	private float lastMissileTime;

	void OnEnable()
	{
		startTime = Time.time;
		lastMissileTime = Time.time;
	}

	void Update()
	{
		if (Time.time - startTime >= duration)
		{
			VelteLix.GamePool.despawn(gameObject);
			return;
		}
		if (Time.time - lastMissileTime < missileInterval)
		{
			return;
		}
		lastMissileTime = Time.time;
		Vector3 point = CommonFunction.getRoadPosition(transform.position + new Vector3(Random.Range(-areaSize, areaSize), 0, Random.Range(-areaSize, areaSize)));
		Grenade.Blast(point, blastRadius, dmgPerMissle, setter, null);
	}
}
