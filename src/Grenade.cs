using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Grenade: a thrown bomb (Item/Grenade_2). fuseTime seconds after it is handed out it blows up
/// where it has landed: what is within radius (the applier's side excepted) gets ApplyDamage with
/// dmg, and it goes back to the pool.
/// </summary>
public class Grenade : MonoBehaviour
{
	public GameObject applier;
	public float dmg;
	public float radius = 2f;
	public float fuseTime = 1f;

	private float startTime;

	void OnEnable()
	{
		startTime = Time.time;
	}

	void Update()
	{
		if (Time.time - startTime < fuseTime)
		{
			return;
		}
		BulletInfo info = new BulletInfo();
		info.dmg = dmg;
		info.shooter = applier;
		List<GameObject> hit = new List<GameObject>();
		foreach (Collider c in Physics.OverlapSphere(transform.position, radius))
		{
			GameObject go = c.gameObject;
			if (go == gameObject || hit.Contains(go) || applier != null && CommonFunction.FindParentRootGo(go) == CommonFunction.FindParentRootGo(applier)) continue;
			hit.Add(go);
			go.SendMessage("ApplyDamage", info, SendMessageOptions.DontRequireReceiver);
		}
		VelteLix.GamePool.despawn(gameObject);
	}
}
