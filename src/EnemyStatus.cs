using UnityEngine;

/// <summary>
/// EnemyStatus: a zombie's state: whether it lives, its monster data.
/// </summary>
public class EnemyStatus : MonoBehaviour
{
	// step 7
	public bool alive = true;
	public MonsterData data;
}
