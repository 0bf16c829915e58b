using UnityEngine;

/// <summary>
/// Gold: a gold coin lying in the battle. AutoCollecting(target) pulls it to the target at flySpeed;
/// on reaching it the target collects it (OnTryCollectGold with gold) and the coin goes back to the
/// pool.
/// </summary>
public class Gold : MonoBehaviour
{
	public int gold = 1;
	public float flySpeed = 10f;
	private Transform collector;

	void OnEnable()
	{
		collector = null;
	}

	public void AutoCollecting(Transform target)
	{
		collector = target;
	}

	void Update()
	{
		if (collector == null)
		{
			return;
		}
		Vector3 diff = collector.position - transform.position;
		float step = flySpeed * Time.deltaTime;
		if (diff.magnitude <= step)
		{
			collector.gameObject.SendMessage("OnTryCollectGold", gold, SendMessageOptions.DontRequireReceiver);
			collector = null;
			VelteLix.GamePool.despawn(gameObject);
			return;
		}
		transform.position += diff.normalized * step;
	}
}
