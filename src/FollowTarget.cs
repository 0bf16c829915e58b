using UnityEngine;

/// <summary>
/// FollowTarget (跟随目标): the camera's follower, on the camera. Each frame it keeps the camera
/// distance behind its target (along the target's flat forward) and height above it, looking at the
/// point lookAtH above the target, moving it once the target, distance or height moves; distance and
/// height stay within maxDistance and maxHeight. In a 2D scene the camera sits on the target.
/// Disabled, it stops following.
/// </summary>
public class FollowTarget : MonoBehaviour
{
	public Transform target;
	public float distance = 10f;
	public float height = 10f;
	public float lookAtH = 1f;
	public float maxDistance = 10f;
	public float maxHeight = 10f;
	public bool is2DScene;

	/// <summary>Whether the follower has stopped: disabled, or without a target.</summary>
	public bool isStopFollow()
	{
		return !enabled || target == null;
	}

	/// <summary>Puts the camera at once where the follower keeps it.</summary>
	public void setCameraToPosition()
	{
		if (target == null)
		{
			return;
		}
		transform.position = KeptPosition();
		if (!is2DScene)
		{
			transform.LookAt(target.position + Vector3.up * lookAtH);
		}
	}

	/// <summary>Where the follower keeps the camera: on the target in a 2D scene, else distance behind
	/// it (along its flat forward) and height above.</summary>
	Vector3 KeptPosition()
	{
		if (is2DScene)
		{
			return target.position;
		}
		Vector3 back = target.forward;
		back.y = 0;
		back = back.sqrMagnitude > 0 ? back.normalized : Vector3.forward;
		return target.position - back * Mathf.Min(distance, maxDistance) + Vector3.up * Mathf.Min(height, maxHeight);
	}

	/// <summary>Follows: the camera moves once the target, distance or height moves.</summary>
	void LateUpdate()
	{
		if (target != null && (transform.position - KeptPosition()).sqrMagnitude > 1e-8f)
		{
			setCameraToPosition();
		}
	}
}
