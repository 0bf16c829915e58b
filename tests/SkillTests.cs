/*
 * Drives the player's item and character skills on the battle scene from Program.BattleScene,
 * moving game time on with Engine.Run and then checking buffs, availability flags, zombie life and
 * state, and what the game pool has handed out. The constructor fills the shared fields anew for
 * each test, since xUnit builds one instance per test. It also fixes the selected outfit's gun,
 * lays a 100 by 100 ground box and seeds Unity's random numbers so runs repeat. Helpers build
 * zombies and pick-ups and read back spawned objects. Each test uses items or skills, runs time
 * forward, then asserts.
 */
using System.Linq;
using UnityEngine;
using VelteLix;
using Xunit;

/// <summary>Skills, items, pick-ups, the zombies' side and the turrets, on the battle scene the start
/// puts in place, with ground under it.</summary>
public class SkillTests : World
{
	readonly GameObject player;
	readonly CharacterStatus status;
	readonly SpecialSkillsController skills;

	public SkillTests()
	{
		player = Program.BattleScene();
		status = player.GetComponent<CharacterStatus>();
		skills = player.GetComponent<SpecialSkillsController>();
		// Gives every test the same starting gun; the DPS check of 25 and the later "Pistol"
		// gun-name check rest on it.
		PlayerStoreData.Instance.SelectedChar.outfit.currentGunID = 1;
		var ground = new GameObject("Ground", typeof(BoxCollider)) { layer = 10 }; // the walkable ground's layer
		// The box is 1 high and centred at y = -0.5, so its top face is at y = 0, where the player
		// and the zombies stand.
		ground.GetComponent<BoxCollider>().size = new Vector3(100, 1, 100);
		ground.transform.position = new Vector3(0, -0.5f, 0);
		// A fixed seed makes any random choices in the game code come out the same on each run.
		UnityEngine.Random.seed = 7;
	}

	/// <summary>A zombie at (x, 0, z); one that stays has a target of nothing.</summary>
	static GameObject Zombie(float x, float z, bool stays = true)
	{
		// Monster data 50001 gives the life of 100 that later tests count damage from.
		var go = new GameObject("Zombie", typeof(ZombieAIStateController), typeof(ZombieAIIdleState), typeof(ZombieBuffManager),
			typeof(EnemyStatus), typeof(EnemyController), typeof(CapsuleCollider));
		go.tag = "Zombie";
		go.transform.position = new Vector3(x, 0, z);
		go.GetComponent<EnemyStatus>().data = StaticGameData.MonsterDatas[50001];
		// A default capsule is 2 high, so lifting its centre to y = 1 makes it span y = 0 to 2,
		// resting on the ground top instead of half inside it.
		go.GetComponent<CapsuleCollider>().center = new Vector3(0, 1, 0);
		// Tests that need a zombie walking at the player pass stays = false: the smoke test sees
		// such a zombie move toward the origin, and the turret test calls it the chaser.
		if (stays) go.GetComponent<EnemyController>().Target = new EnemyTarget();
		return go;
	}

	static ZombieState State(GameObject zombie) { return zombie.GetComponent<ZombieAIStateController>().CurrentState; }
	static float Life(GameObject zombie) { return zombie.GetComponent<EnemyStatus>().life; }
	/// <summary>What the pool has handed out in this test.</summary>
	static T[] Spawned<T>() where T : Component { return GamePool.instance.getTempGamePool().GetComponentsInChildren<T>(); }
	/// <summary>
	/// Unity's overloaded == counts a destroyed object as null, so this holds whether the game
	/// destroys the object or only deactivates it.
	/// </summary>
	static bool Gone(GameObject go) { return go == null || !go.activeInHierarchy; }
	/// <summary>
	/// This reads the flag that the tests see cleared while an item is in use and set again once
	/// its effect is over.
	/// </summary>
	bool Avaliable(int itemID) { return skills.itemSkills[itemID].avaliable; }

	[Fact]
	public void BuffItemsTakeEffectAndTheItemIsAvailableAgainWhenTheyEnd()
	{
		var attr = status.buffAttribute;
		// Six items are used in the same frame, and their effects are read together below: damage
		// per bullet 1.5, exp 2, gold 2, max hp 150, move speed 1.5 and a DmgAbsorb buff of
		// 100000.
		int[] items = { 2009, 2003, 2021, 2010, 2013, 2008 };
		foreach (int id in items) skills.UseItem(id);
		Engine.Run(0.1f);
		Assert.Equal(1.5f, player.GetComponent<Weapon>().buffAttribute.dmgPerBulletPer);
		Assert.Equal(2f, attr.expPer);
		Assert.Equal(2f, attr.goldGainPer);
		Assert.Equal(150, status.MaxHp);
		Assert.Equal(1.5f, attr.mSpeedPer, 4);
		Assert.Equal(100000f, status.buffManager.GetBuffData(PlayerBuff.DmgAbsorb).buffValue);
		Assert.All(items, id => Assert.False(Avaliable(id)));

		// With the earlier effects still active, these two items take exp from 2 to 8 and gold
		// from 2 to 4. No time is run before the check, so they apply within the UseItem call.
		skills.UseItem(2006);
		skills.UseItem(2022);
		Assert.Equal(8f, attr.expPer);
		Assert.Equal(4f, attr.goldGainPer);

		// 36 s is past every effect here: each factor is back to 1, max hp is back to 100, and all
		// six items are available again.
		Engine.Run(36f);
		Assert.Equal(1f, player.GetComponent<Weapon>().buffAttribute.dmgPerBulletPer);
		Assert.Equal(1f, attr.expPer);
		Assert.Equal(1f, attr.goldGainPer);
		Assert.Equal(100, status.MaxHp);
		Assert.Equal(1f, attr.mSpeedPer, 4);
		Assert.False(status.buffManager.HasBuff(PlayerBuff.DmgAbsorb));
		Assert.All(items, id => Assert.True(Avaliable(id)));
	}

	[Fact]
	public void AnItemInUseIsRefusedUntilItsEffectIsOver()
	{
		// Item 2013 starts SpeedUp. The second use at 10 s is refused, since it would otherwise
		// keep the buff alive past 16 s.
		skills.UseItem(2013);
		Engine.Run(10f);
		skills.UseItem(2013);
		Engine.Run(6f);
		Assert.False(status.buffManager.HasBuff(PlayerBuff.SpeedUp));
		// Once the buff is over, the same item is accepted at once, with no time run.
		skills.UseItem(2013);
		Assert.True(status.buffManager.HasBuff(PlayerBuff.SpeedUp));
		// An unknown id is ignored and is not added to itemSkills.
		skills.UseItem(1234);
		Assert.False(skills.itemSkills.ContainsKey(1234));
	}

	[Fact]
	public void HealBagHealsUpToMaxHpAndGatherGoldPullsTheGoldInToThePlayersGold()
	{
		// From 10 hp the item raises hp to MaxHp, 100, and not past it; it is available again 0.1
		// s later.
		status.CurrentHp = 10;
		skills.UseItem(2007);
		Assert.Equal(100, status.CurrentHp);
		Engine.Run(0.1f);
		Assert.True(Avaliable(2007));

		var coin = new GameObject("Gold", typeof(Gold)) { tag = "Gold" };
		coin.transform.position = new Vector3(5, 0, 0);
		coin.GetComponent<Gold>().gold = 5;
		// 2021 sets goldGainPer to 2 in the first test, so the 5-gold coin that 2011 draws in adds
		// 10.
		skills.UseItem(2021);
		skills.UseItem(2011);
		Engine.Run(1f);
		Assert.True(Gone(coin));
		Assert.Equal(10, PlayerStoreData.Instance.Gold); // twice the coin's gold while the extra gold lasts
		// A coin placed after the item was used is still drawn in while the effect lasts.
		var late = new GameObject("Gold", typeof(Gold)) { tag = "Gold" };
		late.transform.position = new Vector3(0, 0, 4);
		Engine.Run(1f);
		Assert.True(Gone(late));
		// 2011 stays unavailable 2 s after use and is available by 16 s.
		Assert.False(Avaliable(2011));
		Engine.Run(14f);
		Assert.True(Avaliable(2011));
		// Once the effect is over, a coin 5 units away stays where it is, so gold is only drawn in
		// while the effect runs.
		var stays = new GameObject("Gold", typeof(Gold)) { tag = "Gold" };
		stays.transform.position = new Vector3(5, 0, 0);
		Engine.Run(1f);
		Assert.Equal(new Vector3(5, 0, 0), stays.transform.position);
	}

	[Fact]
	public void GrenadeAndFireBombAreThrownAtTheNearestZombieAndDamageIt()
	{
		Assert.Equal(25f, status.DPS); // the pistol in the hands: 10 damage every 0.4 s
		// After changeWeapon(101), status.DPS reads 125, five times the pistol's 25.
		CommonFunction.changeWeapon(101);
		Assert.Equal(125f, status.DPS, 3);
		GameObject zombie = Zombie(2.5f, 0);
		// The zombie set UnderGround is nearer (2 units) than the one at (2.5, 0, 0), yet the
		// player turns to +x, so underground zombies are passed over as targets.
		Zombie(0, -2).GetComponent<ZombieAIStateController>().SetState(ZombieState.UnderGround);
		skills.UseItem(2002);
		Assert.False(Avaliable(2002));
		Engine.Run(0.3f);
		Assert.True(Vector3.Dot(player.transform.forward, Vector3.right) > 0.99f);
		// By 1.8 s the zombie has lost 62.5 of its 100 life, the item is available again and the
		// movement motor is active.
		Engine.Run(1.5f);
		Assert.Equal(37.5f, Life(zombie), 3);
		Assert.True(Avaliable(2002));
		Assert.True(player.GetComponent<PlayerMovementMoter>().IsActive);

		// The second item finishes the zombie off: alive goes false and its state becomes Dying.
		skills.UseItem(2001);
		Engine.Run(1.8f);
		Assert.False(zombie.GetComponent<EnemyStatus>().alive);
		Assert.Equal(ZombieState.Dying, State(zombie));
	}

	[Fact]
	public void AutoMachineGunSetsATurretThatShootsForItsDuration()
	{
		// The turret is not out 0.5 s after use but is out by 3.5 s, by which time it has killed
		// the zombie 6 units ahead. It is gone and the item is available after another 15 s, and a
		// second use places one again.
		GameObject zombie = Zombie(0, 6);
		skills.UseItem(2018);
		Engine.Run(0.5f);

		Assert.Empty(Spawned<AutoMachineGun>());
		Engine.Run(3f);
		Assert.Single(Spawned<AutoMachineGun>());
		Assert.False(zombie.GetComponent<EnemyStatus>().alive);
		Assert.False(Avaliable(2018));
		Engine.Run(15f);
		Assert.Empty(Spawned<AutoMachineGun>());
		Assert.True(Avaliable(2018));
		skills.UseItem(2018);
		Engine.Run(10f);
		Assert.Single(Spawned<AutoMachineGun>());
	}

	[Fact]
	public void BombingZoneDamagesTheZombiesInItForItsTime()
	{
		// Puts a camera tagged MainCamera in the scene, which is what Camera.main looks up, before
		// the zone is used.
		new GameObject("Camera", typeof(Camera)).tag = "MainCamera";
		GameObject[] zombies = { Zombie(-2.5f, -5), Zombie(-4, -4), Zombie(-1, -6) };
		skills.UseItem(2020);
		Engine.Run(1f);
		Assert.False(Avaliable(2020));
		Engine.Run(5.5f);
		// Each of the three zombies starts with 100 life; the pass mark is 100 lost across all of
		// them, not the death of each.
		Assert.True(zombies.Sum(z => 100 - Life(z)) >= 100);
		Assert.Empty(Spawned<BombingZone>());
		Assert.True(Avaliable(2020));
	}

	[Fact]
	public void TeddyDecoyIsThrownAndGoneAfterItsTimeTankGunForItsTime()
	{
		skills.UseItem(2016);
		Engine.Run(1.5f);
		// One teddy bear is out 1.5 s after use, with a kinematic rigidbody. It is gone and the
		// item is available 9 s after use.
		TeddyBear teddy = Spawned<TeddyBear>().Single();
		Assert.True(teddy.rigidbody.isKinematic);
		Assert.False(Avaliable(2016));
		Engine.Run(7.5f);
		Assert.Empty(Spawned<TeddyBear>());
		Assert.True(Avaliable(2016));
		// After the player is raised to y = 2, the bear from a second throw is more than 1 unit
		// along +z after 0.6 s.
		player.transform.position = new Vector3(0, 2, 0);
		skills.UseItem(2016);
		Engine.Run(0.6f);
		Assert.True(Spawned<TeddyBear>().Single().transform.position.z > 1f);

		// 2019 changes the gun to "Tank" at once. It is still in use at 19 s, and by 21.5 s the
		// gun is "Pistol" again and the item is available.
		skills.UseItem(2019);
		Assert.Equal("Tank", player.GetComponent<Weapon>().gunName);
		Engine.Run(19f);
		Assert.False(Avaliable(2019));
		Engine.Run(2.5f);
		Assert.Equal("Pistol", player.GetComponent<Weapon>().gunName);
		Assert.True(Avaliable(2019));
	}

	[Fact]
	public void CharacterSkillsStunRaiseAndRebound()
	{
		// The stun is checked to reach the zombie 1.4 units away but not the one 6 units away; the
		// 0.1 s run lets both start their AI.
		GameObject near = Zombie(1, 1), far = Zombie(6, 0);
		Engine.Run(0.1f);
		PlayerController controller = player.GetComponent<PlayerController>();
		// The stun skill is built from CharSkillData[2][0] and added to the controller's list by
		// hand before 5011 is tried.
		var stun = new AreaStunSkill(1, StaticGameData.CharSkillData[2][0], skills);
		skills.skills.Add(stun);
		controller.TryUseSkill(5011);
		Engine.Run(0.5f);
		Assert.Equal(ZombieState.Idle, State(near));
		Assert.Equal(ZombieState.Chasing, State(far));
		// While the stun runs, the player's rigidbody is kinematic. By 3.5 s it is not, and the
		// near zombie is chasing again.
		Assert.True(player.rigidbody.isKinematic);
		Engine.Run(3f);
		Assert.False(player.rigidbody.isKinematic);
		Assert.Equal(ZombieState.Chasing, State(near));
		// A second try straight away does nothing to the near zombie. 17 s later the skill is
		// available again.
		controller.TryUseSkill(5011);
		Assert.Equal(ZombieState.Chasing, State(near));
		Engine.Run(17f);
		Assert.True(stun.avaliable);

		// 5002 gives a DmgRebound buff with ReboundPercentage 0.5, and the buff is gone 8.5 s
		// later.
		controller.TryUseSkill(5002);
		Assert.True(status.buffManager.HasBuff(PlayerBuff.DmgRebound));
		Assert.Equal(0.5f, status.buffManager.GetBuffData(PlayerBuff.DmgRebound).GetFloat("ReboundPercentage"));
		Engine.Run(8.5f);
		Assert.False(status.buffManager.HasBuff(PlayerBuff.DmgRebound));

		// EndSkill is called directly instead of waiting. Ending the crit skill takes critProb
		// from 0.1 back to 0, and ending the strong skill, which raised CurrentHp to 150, takes
		// MaxHp back to 100.
		controller.TryUseSkill(5003);
		Assert.Equal(0.1f, status.buffAttribute.critProb, 4);
		skills.skills.Single(s => s is HighCritProbSkill).EndSkill();
		Assert.Equal(0f, status.buffAttribute.critProb, 4);
		controller.TryUseSkill(5001);
		Assert.Equal(150, status.CurrentHp);
		skills.skills.Single(s => s is StrongSkill).EndSkill();
		Assert.Equal(100, status.MaxHp);
	}

	/// <summary>
	/// Each pick-up has a trigger box at (0, 0, 5). The player starts away from it and reaches it
	/// by being moved there, which is what the tests do.
	/// </summary>
	static GameObject PickUp<T>(int itemID) where T : EatableItem
	{
		var go = new GameObject(typeof(T).Name, typeof(BoxCollider), typeof(T));
		go.GetComponent<BoxCollider>().isTrigger = true;
		go.GetComponent<T>().itemID = itemID;
		go.transform.position = new Vector3(0, 0, 5);
		return go;
	}

	[Fact]
	public void PickUpsGiveTheirBuffOrItemWhenThePlayerWalksIn()
	{
		// Their effect fields are set by hand: expBounce 3 and extraAtkRate 0.2 show below as
		// expPer 3 and damage per bullet 1.2.
		var cheese = PickUp<Chees>(2003).GetComponent<Chees>();
		cheese.expBounce = 3;
		cheese.duration = 5;
		var cigar = PickUp<CigarItem>(2009).GetComponent<CigarItem>();
		cigar.extraAtkRate = 0.2f;
		cigar.duration = 5;
		GameObject gun = PickUp<AutoMachineItem>(2018);
		// Nothing is taken before the player moves onto the pick-ups.
		Engine.Run(0.5f);
		Assert.Equal(1f, status.buffAttribute.expPer);
		player.transform.position = new Vector3(0, 0, 5);
		Engine.Run(1.5f);
		Assert.Equal(3f, status.buffAttribute.expPer);
		Assert.Equal(1.2f, player.GetComponent<Weapon>().buffAttribute.dmgPerBulletPer, 4);
		Assert.Single(Spawned<AutoMachineGun>());
		Assert.True(Gone(cheese.gameObject) && Gone(cigar.gameObject) && Gone(gun));
	}

	[Fact]
	public void BatteryWakesTheDefenceTurretOrBlinksAndGoes()
	{
		GameObject zombie = Zombie(0, 10);
		// The battery has id 0 and a renderer. The zombie 10 units ahead keeps its 100 life for
		// the 2 s the battery lies unpicked.
		GameObject battery = PickUp<BateryItem>(0);
		battery.AddComponent<MeshRenderer>();
		Engine.Run(2f);
		Assert.Equal(100f, Life(zombie));
		// Walking onto the battery removes it, the zombie starts losing life and the mission label
		// shows the turret message.
		player.transform.position = new Vector3(0, 0, 5);
		Engine.Run(3f);
		Assert.True(Gone(battery));
		Assert.True(Life(zombie) < 100);
		Assert.Equal("The turret is under attack!", BattleSceneNGUI.instance.missionInfoLabel.text);

		// A battery far from the player has its renderer flip between 5.05 s and 5.15 s, and it is
		// gone by about 8.2 s.
		GameObject other = PickUp<BateryItem>(0);
		other.transform.position = new Vector3(20, 0, 20);
		var blink = other.AddComponent<MeshRenderer>();
		Engine.Run(5.05f);
		bool shown = blink.enabled;
		Engine.Run(0.1f);
		Assert.NotEqual(shown, blink.enabled);
		Engine.Run(3f);
		Assert.True(Gone(other));
	}

	[Fact]
	public void StunTriggerIdlesAZombieRedSmokeSlowsItWhileInside()
	{
		GameObject zombie = Zombie(0, 8, false);
		// The BoxCollider is read back without being added here, so the trigger component brings
		// it along; it is made a trigger on the zombie's spot.
		var stunner = new GameObject("Stun", typeof(StunSkillTrigger));
		stunner.GetComponent<BoxCollider>().isTrigger = true;
		stunner.transform.position = new Vector3(0, 0, 8);
		Engine.Run(0.1f);
		Assert.Equal(ZombieState.Idle, State(zombie));
		// With the trigger destroyed, the zombie stays put for 2 s more and is chasing by 3.1 s,
		// so the idle ends by itself.
		Object.Destroy(stunner);
		Engine.Run(2f);
		Assert.Equal(new Vector3(0, 0, 8), zombie.transform.position);
		Engine.Run(1f);
		Assert.Equal(ZombieState.Chasing, State(zombie));

		var smoke = new GameObject("Smoke", typeof(BoxCollider), typeof(RedSmokeTrigger));
		smoke.GetComponent<BoxCollider>().isTrigger = true;
		smoke.GetComponent<BoxCollider>().size = new Vector3(4, 4, 4);
		// MoveSpeed drops to 0.6 from the 1.5 read later, so in 1 s the zombie walks 0.6 units
		// toward the origin, with z falling.
		smoke.GetComponent<RedSmokeTrigger>().speedPer = 0.6f;
		smoke.GetComponent<RedSmokeTrigger>().duration = 30;
		smoke.transform.position = zombie.transform.position;
		Engine.Run(0.1f);
		Assert.Equal(0.6f, zombie.GetComponent<EnemyStatus>().MoveSpeed, 4);
		float z = zombie.transform.position.z;
		Engine.Run(1f);
		Assert.Equal(0.6f, z - zombie.transform.position.z, 1);
		// At 0.6 a second, the zombie walks out of the 4-unit box, 2 units from its centre, after
		// about 3.3 s. Leaving the box ends the slow even though duration is 30.
		Engine.Run(6f);
		Assert.Equal(1.5f, zombie.GetComponent<EnemyStatus>().MoveSpeed, 4);
	}

	[Fact]
	public void OverlappingSmokesSlowOnceAndLeavingOneEndsTheSlow()
	{
		GameObject zombie = Zombie(0, 8);
		RedSmokeTrigger[] smokes = new RedSmokeTrigger[2];
		for (int i = 0; i < 2; i++)
		{
			var smoke = new GameObject("Smoke", typeof(BoxCollider), typeof(RedSmokeTrigger));
			smoke.GetComponent<BoxCollider>().isTrigger = true;
			// The two default-size smokes, half a unit apart, both hold the zombie.
			smoke.transform.position = new Vector3(0, 0, 8 + i * 0.5f);
			smokes[i] = smoke.GetComponent<RedSmokeTrigger>();
			smokes[i].speedPer = 0.6f;
			smokes[i].duration = 30;
		}
		// The speed is 0.6 and not 0.6 × 0.6, so the slows do not stack.
		Engine.Run(0.1f);
		Assert.Equal(0.6f, zombie.GetComponent<EnemyStatus>().MoveSpeed, 4);
		// Moving one smoke away ends the slow at once, although the zombie is still inside the
		// other one.
		smokes[1].transform.position = new Vector3(0, 0, 20);
		Engine.Run(0.1f);
		Assert.Equal(1.5f, zombie.GetComponent<EnemyStatus>().MoveSpeed, 4);
	}

	[Fact]
	public void TurretPicksByPriorityTurnsAndShootsNothingOnceTheBattleIsOver()
	{
		// The player is at z = -1. The idle zombie is 2.7 units away and the staying one 4 units
		// away, both nearer than the chaser at about 6.1 units.
		player.transform.position = new Vector3(0, 0, -1);
		GameObject chaser = Zombie(6, 0, false);
		GameObject nearer = Zombie(0, 3);
		GameObject idle = Zombie(-2.5f, 0);
		idle.GetComponent<ZombieAIIdleState>().idleTime = 100;
		idle.GetComponent<ZombieAIStateController>().SetState(ZombieState.Idle);
		skills.UseItem(2018);
		Engine.Run(1.8f);
		// The turret's child named "Turret" turns to the chaser, and only the chaser loses life.
		GameObject turret = Spawned<AutoMachineGun>().Single().gameObject;
		Transform head = turret.transform.Find("Turret");
		Vector3 toChaser = chaser.transform.position - head.position;
		// Flattening the offset to y = 0 compares only the turn about the vertical axis; a dot
		// above 0.9 means within about 26 degrees.
		toChaser.y = 0;
		Assert.True(Vector3.Dot(head.forward, toChaser.normalized) > 0.9f);
		Assert.True(Life(chaser) < 100);
		Assert.Equal(100f, Life(nearer));
		Assert.Equal(100f, Life(idle));

		// Once the battle is finished and 0.2 s have passed, the chaser's life stays the same for
		// another second.
		SceneTalkManager.instance.isBattleFinished = true;
		Engine.Run(0.2f);
		float life = Life(chaser);
		Engine.Run(1f);
		Assert.Equal(life, Life(chaser));
	}
}
