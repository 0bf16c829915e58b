/*
 * Destructible whose Life setter moves it through damage stages, playing one clip per stage and
 * marking it dead at zero or below.
 */
using UnityEngine;
using System.Collections;

using VelteLix;

public class DamagableBarrel : DamagableItem
{
	/// <summary>
	/// These are descending fractions of MaxLife at which stages begin. damageAnimations needs one
	/// clip more than there are fractions; the last clip is for destruction.
	/// </summary>
	public float[] phaseLifePercentage = new float[] {0.7f, 0.4f};
	
	public AnimationClip[] damageAnimations;
	
	protected float[] phaseLife;
	
	protected int stage;
	
	public override float Life
	{
		get
		{
			return base.Life;
		}
		set
		{
			base.Life = value;
			
			if (Life <= 0)
			{
				stage = phaseLife.Length+1;
				animation.Play(damageAnimations[phaseLife.Length].name);
				alive = false;
			}
			else
			{
				// Scans from the lowest threshold up, so the deepest stage reached wins. With
				// MaxLife 100 and thresholds 70 and 40, Life 50 gives stage 1 and the first clip;
				// Life 30 gives stage 2 and the second.
				for(int i=phaseLife.Length-1; i>=0; i--)
				{
					if (Life < phaseLife[i])
					{
						stage = i+1;
						animation.Play(damageAnimations[i].name);
						return;
					}
				}
				stage = 0;
				animation[damageAnimations[0].name].weight = 0f;
				animation.Stop();
			}
		}
	}
	
	protected override void Awake ()
	{
		base.Awake ();
		
		phaseLife = new float[phaseLifePercentage.Length];
		for(int i=0; i<phaseLife.Length; i++)
		{
			phaseLife[i] = MaxLife * phaseLifePercentage[i];
		}
	}
	
	protected virtual void OnItemDestroyed(GameObject applier)
	{
		GameUtil.damagableItemDestoryShakeCamera();
		collider.enabled = false;
		PlayDestroySound();
		DespawnHealthBar();
        TaskModule.Instance.OnDestroyObj(this.objId);
		StartCoroutine(WaitForDestroyObject());
	}
	
	IEnumerator WaitForDestroyObject()
	{
		// Waits for whichever is longer, the destruction clip or the sound, before despawning.
		yield return new WaitForSeconds(Mathf.Max(damageAnimations[phaseLife.Length].length, destroySound?destroySound.length:0));
		GamePool.despawn(this.gameObject);
	}
}
