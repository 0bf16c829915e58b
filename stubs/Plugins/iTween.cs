// Stand-in for iTween (not served by any registry): MoveTo moves the object in a straight line from
// where it is to the given world position over the given seconds.
using UnityEngine;

public class iTween : MonoBehaviour
{
	Vector3 mFrom;
	Vector3 mTo;
	float mTime;
	float mStart;

	void Update()
	{
		float factor = mTime > 0f ? Mathf.Clamp01((Time.time - mStart) / mTime) : 1f;
		transform.position = Vector3.Lerp(mFrom, mTo, factor);
		if (factor >= 1f) Destroy(this);
	}

	public static void MoveTo(GameObject target, Vector3 position, float time)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.mFrom = target.transform.position;
		tween.mTo = position;
		tween.mTime = time;
		tween.mStart = Time.time;
	}
}
