using UnityEngine;

/// <summary>
/// DestroyInTime: gives its object back to the pool timeLength seconds after RefreshTime.
/// </summary>
public class DestroyInTime : MonoBehaviour
{
	public float timeLength;
	private float startTime;

	public void RefreshTime()
	{
		startTime = Time.time;
	}

	void Update()
	{
		if (Time.time - startTime >= timeLength)
		{
			VelteLix.GamePool.despawn(gameObject);
		}
	}
}
