using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ExplosionDmg (爆炸伤害): an explosion's damage. Once it is set off (spawned), after delayTime it
/// gives dmgInfo (ApplyDamage) once to each object on the dmgObjectLayer layers within radius.
/// </summary>
public class ExplosionDmg : MonoBehaviour
{
	public LayerMask dmgObjectLayer;
	public BuffDmgInfo dmgInfo;
	public float delayTime;
	public float radius = 3f;

	void OnEnable()
	{
		StartCoroutine(Explode());
	}

	IEnumerator Explode()
	{
		// The one who sets it off fills dmgInfo and delayTime after spawning it.
		yield return null;
		if (delayTime > 0)
		{
			yield return new WaitForSeconds(delayTime);
		}
		if (dmgInfo == null)
		{
			yield break;
		}
		List<GameObject> hit = new List<GameObject>();
		foreach (Collider c in Physics.OverlapSphere(transform.position, radius, dmgObjectLayer))
		{
			if (hit.Contains(c.gameObject))
			{
				continue;
			}
			hit.Add(c.gameObject);
			c.gameObject.SendMessage("ApplyDamage", dmgInfo, SendMessageOptions.DontRequireReceiver);
		}
	}
}
