/*
 * Destructible car whose Life setter changes its look in stages. Its destruction requests item
 * drops and spawns a damaging explosion.
 */
using UnityEngine;

using VelteLix;

public class DamagableCar : DamagableItem
{
	public LayerMask dmgMask;
	public Texture2D brokenTex;
	public Texture2D destroyTex;
	
	public GameObject brokenFirePrefab;
	public GameObject explosionPrefab;

	private int stage;
	
	public override float Life
	{
		get
		{
			return base.Life;
		}
		set
		{
			base.Life = value;
			// The stage checks run in sequence, so one large hit can cross several. With MaxLife
			// 100, a drop from 100 to 40 enters stage 1 and then stage 2 in the same set, and the
			// later damage2 Play takes over.
			if (stage == 0)
			{
				if (Life < MaxLife * 0.9f)
				{
					stage = 1;
					animation.Play("damage1");
				}
			}
			
			if (stage == 1)
			{
				if (Life < MaxLife * 0.5f)
				{
					animation.Play("damage2");
					if (brokenFirePrefab)
					{
						GamePool.spawn(brokenFirePrefab, transform.position, Quaternion.identity, true);
					}
					mainRender.material.mainTexture = brokenTex;
					stage = 2;
				}
			}
			
			if (stage == 2)
			{
				if (Life < 0)
				{
					animation.Play("destroy");
					mainRender.material.mainTexture = destroyTex;
					mainColor = DamagedColor;
					mainRender.material.color = DamagedColor;
				}
			}
		}
	}
	
	void OnItemDestroyed(GameObject applier)
	{
		GameUtil.damagableItemDestoryShakeCamera();
		StartCoroutine( Counter.OnDestoryObj(objId) );

		//dropItem according to config.
        SendMessage("OnDropItem", SendMessageOptions.DontRequireReceiver);
		
		//destroy explode
		if (explosionPrefab)
		{
			PlayDestroySound();
			GameObject explosion = GamePool.spawn(explosionPrefab, transform.position, Quaternion.identity, true);
			
			ExplosionDmg script = explosion.GetComponent<ExplosionDmg>();
			
			if(script == null)
				script = explosion.AddComponent<ExplosionDmg>();
			
			script.dmgObjectLayer = dmgMask;
			// Damage is the inherited dmg, which setBaseLife may derive from data, scaled by map
			// level.
			script.dmgInfo = new BuffDmgInfo(CsConst.CalculateZombieHealth(dmg, StaticGameData.GetMapLevel(playerInfo.currentMapID, playerInfo.currentGameMode)), 1, applier, DamageType.SceneObj, 0);
		}
		
		enabled = false;
			
	}
}
