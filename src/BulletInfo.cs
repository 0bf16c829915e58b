using UnityEngine;

/// <summary>
/// BulletInfo: what a bullet carries to what it hits (ApplyDamage).
/// </summary>
public class BulletInfo
{
	public float dmg;
	public GameObject shooter;
	public int effect;
}
