using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// BulletSpawner: a muzzle's pool of bullets (copies of bulletPrefab, or plain objects without one).
/// Spawn fires the next one from the muzzle (qiangKou1) along its forward, turned by up to
/// randomAngle degrees: the shot hits at once (the first solid collider on its way within the
/// bullets' reach, not under the shooter or playerGo, gets ApplyDamage with the BulletInfo), and the
/// bullet flies on for its lifetime as the trace.
/// </summary>
public class BulletSpawner
{
	public GameObject bulletPrefab;
	public GameObject playerGo;
	public GameObject qiangKou1;
	public float lastSpawnerBulletTime;

	private List<GameObject> bullets = new List<GameObject>();
	private List<float> firedTimes = new List<float>();
	private int next;
	private float speed;
	private float duration;
	private BulletInfo bulletInfo;

	public void InitSpawner(int count, float speed, float duration, string name, BulletInfo bulletInfo)
	{
		this.speed = speed;
		this.duration = duration;
		this.bulletInfo = bulletInfo;
		for (int i = 0; i < count; i++)
		{
			GameObject bullet = bulletPrefab != null ? (GameObject)Object.Instantiate(bulletPrefab) : new GameObject(name);
			Rigidbody body = bullet.GetComponent<Rigidbody>();
			if (body == null) body = bullet.AddComponent<Rigidbody>();
			body.useGravity = false;
			bullet.SetActive(false);
			bullets.Add(bullet);
			firedTimes.Add(0f);
		}
	}

	/// <summary>Fires one bullet; dmg below 0 keeps the spawner's damage.</summary>
	public void Spawn(float dmg, float randomAngle, int effect)
	{
		lastSpawnerBulletTime = Time.time;
		for (int i = 0; i < bullets.Count; i++)
		{
			if (bullets[i] != null && bullets[i].activeSelf && Time.time - firedTimes[i] >= duration) bullets[i].SetActive(false);
		}
		Transform muzzle = qiangKou1.transform;
		Vector3 dir = Quaternion.Euler(0, Random.Range(-randomAngle, randomAngle), 0) * muzzle.forward;

		if (bullets.Count > 0 && bullets[next] != null)
		{
			GameObject bullet = bullets[next];
			firedTimes[next] = Time.time;
			next = (next + 1) % bullets.Count;
			bullet.transform.position = muzzle.position;
			bullet.transform.forward = dir;
			bullet.rigidbody.velocity = dir * speed;
			bullet.SetActive(true);
		}

		RaycastHit hit = new RaycastHit();
		float nearest = float.PositiveInfinity;
		foreach (RaycastHit h in Physics.RaycastAll(new Ray(muzzle.position, dir), speed * duration))
		{
			if (h.collider.isTrigger || Under(h.transform, playerGo) || Under(h.transform, bulletInfo.shooter) || h.distance >= nearest) continue;
			nearest = h.distance;
			hit = h;
		}
		if (hit.collider != null)
		{
			BulletInfo info = new BulletInfo();
			info.dmg = dmg < 0 ? bulletInfo.dmg : dmg;
			info.shooter = bulletInfo.shooter;
			info.effect = effect;
			hit.collider.gameObject.SendMessage("ApplyDamage", info, SendMessageOptions.DontRequireReceiver);
		}
	}

	static bool Under(Transform t, GameObject root)
	{
		if (root == null) return false;
		for (; t != null; t = t.parent)
		{
			if (t == root.transform) return true;
		}
		return false;
	}

	public void Destroy()
	{
		foreach (GameObject bullet in bullets)
		{
			if (bullet != null) Object.Destroy(bullet);
		}
		bullets.Clear();
		firedTimes.Clear();
		next = 0;
	}
}
