using UnityEngine;

/// <summary>
/// EnemyStatus: a zombie's stats. data is its MonsterData; its life starts at data.HP and each
/// ApplyDamage (a bullet's or a blast's) lowers it, the zombie dying (alive false, AI state Dying)
/// when it reaches 0. mSpeedPer changes its move speed (MoveSpeed = data.MSpeed * (1 + mSpeedPer)).
/// </summary>
public class EnemyStatus : MonoBehaviour
{
	public MonsterData data;
	public bool alive = true;
	public float life;
	public float mSpeedPer;

	public float MoveSpeed
	{
		get { return data == null ? 0f : Mathf.Max(0f, data.MSpeed * (1f + mSpeedPer)); }
	}

	void Start()
	{
		if (data != null) life = data.HP;
	}

	public void ApplyDamage(BulletInfo bullet)
	{
		TakeDamage(bullet.dmg);
	}

	public void ApplyDamage(BuffDmgInfo buffDmg)
	{
		TakeDamage(buffDmg.dmg);
	}

	private void TakeDamage(float dmg)
	{
		if (!alive) return;
		life -= dmg;
		if (life <= 0)
		{
			Die();
		}
	}

	/// <summary>Life 0, no longer alive, the AI dying.</summary>
	public void Die()
	{
		life = 0;
		alive = false;
		ZombieAIStateController ai = GetComponent<ZombieAIStateController>();
		if (ai != null) ai.SetState(ZombieState.Dying);
	}
}
