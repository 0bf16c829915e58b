/*
 * Copies its transform's world position and forward direction into public fields every physics
 * step, so other code can read the muzzle pose as plain vectors.
 */
using UnityEngine;

	// 枪口放里的重要信息
	// 枪口位置、方向
public class QiangKouAnchor : MonoBehaviour
{
	private Transform _selfTransform;

	public Vector3 position = Vector3.zero;
	public Vector3 forward = Vector3.zero;
	
	public QiangKouAnchor()
	{
	}

	void FixedUpdate()
	{
		if (_selfTransform == null)
			_selfTransform = transform;

		this.position = _selfTransform.position;
		this.forward = _selfTransform.forward;
	}
}
