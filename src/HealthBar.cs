using UnityEngine;

/// <summary>
/// HealthBar (生命条): the bar shown over a damaged object. It stays on the transform it follows,
/// and its bar's length (x scale) is the health left, 0 to 1.
/// </summary>
public class HealthBar : MonoBehaviour
{
	public Transform followTransform;
	/// <summary>The bar that grows and shrinks with the health.</summary>
	public Transform bar;

	public void SetHealth(float percent)
	{
		if (bar != null)
		{
			Vector3 scale = bar.localScale;
			scale.x = Mathf.Clamp01(percent);
			bar.localScale = scale;
		}
	}

	void LateUpdate()
	{
		if (followTransform != null)
		{
			transform.position = followTransform.position;
		}
	}
}
