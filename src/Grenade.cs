using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Grenade: a thrown bomb (Item/Grenade_2). It blows up where it lands (or, landing nowhere,
/// fuseTime seconds after it is handed out): what is within radius (the applier's side excepted)
/// gets ApplyDamage with dmg, and it goes back to the pool.
/// </summary>
public class Grenade : MonoBehaviour
{
	public GameObject applier;
	public float dmg;
	public float radius = 2f;
	public float fuseTime = 1f;

	private float startTime;
	private bool falling;

	void OnEnable()
	{
		startTime = Time.time;
		falling = false;
		if (rigidbody != null) rigidbody.velocity = Vector3.zero;
	}

	void Update()
	{
		float vy = rigidbody.velocity.y;
		falling |= vy < 0;
		if (!(falling && vy == 0) && Time.time - startTime < fuseTime)
		{
			return;
		}
		Blast(transform.position, radius, dmg, applier, gameObject);
		VelteLix.GamePool.despawn(gameObject);
	}

	/// <summary>Gives ApplyDamage with dmg from the applier once to each object within radius of the
	/// point, the applier's side and the given object excepted.</summary>
	public static void Blast(Vector3 point, float radius, float dmg, GameObject applier, GameObject except)
	{
		BulletInfo info = new BulletInfo();
		info.dmg = dmg;
		info.shooter = applier;
		List<GameObject> hit = new List<GameObject>();
		foreach (Collider c in Physics.OverlapSphere(point, radius))
		{
			GameObject go = c.gameObject;
			if (go == except || hit.Contains(go) || applier != null && CommonFunction.FindParentRootGo(go) == CommonFunction.FindParentRootGo(applier)) continue;
			hit.Add(go);
			go.SendMessage("ApplyDamage", info, SendMessageOptions.DontRequireReceiver);
		}
	}
}
