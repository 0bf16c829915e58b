using UnityEngine;

/// <summary>
/// EnemyTarget: what a zombie goes after (EnemyController.Target).
/// </summary>
public class EnemyTarget
{
	public Transform targetTransform;
}
