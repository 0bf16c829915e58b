/*
 * Tests breakable scene objects on the battle scene set up by Program.BattleScene, with the player
 * it returns as the applier of every hit. Place writes a text prefab and instantiates it. Each
 * test then hits the objects with BuffDmgInfo or BulletInfo and checks life, health bar,
 * animation, collider and removal. Engine.Frame and Engine.Run advance time between the checks.
 * Test names state the rule each one checks.
 */
using System.Linq;
using UnityEngine;
using VelteLix;
using Xunit;

/// <summary>Breakable scene objects (item, barrel, car, burrow, defence fence) on the battle scene the
/// start puts in place; the player is the applier.</summary>
public class BreakableTests : World
{
	readonly GameObject player;

	public BreakableTests()
	{
		player = Program.BattleScene();
		player.AddComponent<CapsuleCollider>();
		// The player gets a collider and stands at (50, 0, 50), far from the objects the tests
		// place within a few units of the origin.
		player.transform.position = new Vector3(50, 0, 50);
	}

	/// <summary>Records the OnItemDestroyed it gets, as any other component of the object would.</summary>
	class Probe : MonoBehaviour
	{
		public GameObject destroyedBy;
		/// <summary>
		/// Reached only by name, so destroyedBy is set only if the item sends OnItemDestroyed to
		/// every component of its object.
		/// </summary>
		void OnItemDestroyed(GameObject applier) { destroyedBy = applier; }
	}

	/// <summary>A scene object of the given component, with a renderer, a collider, a health bar over it.</summary>
	static GameObject Place(string name, string component, string values, Vector3 at, int layer = 0)
	{
		// The text gives the root "/" the named component with a renderer, a box collider and an
		// animation, plus a child "Anchor". It points the health bar at that child and mainRender
		// at the root itself, then sets the layer. The caller's values are appended as further
		// lines, so each must end in "\n". Tests pass layer 11 to bring targets into the 1 << 11
		// masks of the explosions.
		string path = WritePrefab(name, "/: " + component + " MeshRenderer BoxCollider Animation\nAnchor:\n"
			+ "/ " + component + ".healthBarPrefab = Item/HealthBar\n/ " + component + ".healthBarAnchor = Anchor\n"
			+ "/ " + component + ".mainRender = /\n/ GameObject.layer = " + layer + "\n" + values);
		// Each call loads the prefab just written and places a fresh copy at the given point with
		// no rotation.
		return (GameObject)Object.Instantiate(Resources.Load(path), at, Quaternion.identity);
	}

	[Fact]
	public void AnItemLosesLifeToThePlayerItsBarFollowsAndAtZeroEveryComponentHearsIt()
	{
		GameObject go = Place("Crate", "DamagableItem", "/ DamagableItem.objId = 1\n", Vector3.zero);
		var probe = go.AddComponent<Probe>();
		var item = go.GetComponent<DamagableItem>();
		Transform bar = Engine.Roots().SelectMany(r => r.GetComponentsInChildren<HealthBar>())
			.First(b => b.followTransform == go.transform.Find("Anchor")).bar;
		// objId 1 is expected to take its maximum life of 100 from the data for that id.
		Assert.Equal(100, item.MaxLife);

		item.ApplyDamage(new BuffDmgInfo(30, 0, player));
		// A Zombie-tagged applier must not count: after 30 from the player and 30 from it, life is
		// 100 - 30 = 70.
		item.ApplyDamage(new BuffDmgInfo(30, 0, new GameObject("Z") { tag = "Zombie" }));
		Assert.Equal(70, item.Life);
		// The bar's x scale is life over maximum, 70 / 100 = 0.7, checked to three decimals.
		Assert.Equal(0.7f, bar.localScale.x, 3);
		go.transform.position = new Vector3(1, 2, 3);
		Engine.Frame();
		// The anchor sits at the object's local origin, so after one frame the bar's holder is
		// expected at the object's new position.
		Assert.Equal(new Vector3(1, 2, 3), bar.parent.position);

		// Counter.destroyedObjs outlives a test, so the count is read before the kill and compared
		// as a rise of one.
		int before = Counter.destroyedObjs.ContainsKey(1) ? Counter.destroyedObjs[1] : 0;
		// 70 more brings life from 70 to 0, and the bullet form of a hit counts as well.
		item.ApplyDamage(new BulletInfo { dmg = 70, shooter = player });
		Assert.Same(player, probe.destroyedBy);
		Assert.Equal(before + 1, Counter.destroyedObjs[1]);
		Assert.False(bar.parent.gameObject.activeSelf);

		// Without data for its id, the scene's data for its name gives the life.
		var barrel = Place("Crate2", "DamagableItem", "/ DamagableItem.objName = Barrel\n", Vector3.zero).GetComponent<DamagableItem>();
		// 51 comes from the scene's data for the name Barrel, as no objId is set.
		Assert.Equal(51, barrel.MaxLife);
	}

	/// <summary>A controller that counts what reaches it.</summary>
	class Counting : DamagableItemController
	{
		public int hits, reports;
		public Counting(DamagableItem item) : base(item) { }
		/// <summary>
		/// Overrides take the hits and reports, so the tests see what the item hands to its
		/// controller.
		/// </summary>
		public override void ApplyDamage(BuffDmgInfo buffDmg) { hits++; }
		public override void SendDamageInfo() { reports++; }
	}

	[Fact]
	public void ABrokenItemTakesNoMoreHitsNorAnApplierlessOneAndASetControllerTakesTheHitsAndReportsEachSecond()
	{
		var item = Place("Crate3", "DamagableItem", "/ DamagableItem.objId = 1\n", Vector3.zero).GetComponent<DamagableItem>();
		// 120 on a life of 100 leaves -20, and life is not clamped at zero. The hit with a null
		// applier then changes nothing.
		item.OnDamageApplying(120, player);
		item.OnDamageApplying(10, null);
		Assert.Equal(-20, item.Life);
		// Once broken at -20, a further hit from the player is ignored.
		item.OnDamageApplying(10, player);
		Assert.Equal(-20, item.Life);

		var other = Place("Crate4", "DamagableItem", "/ DamagableItem.objId = 1\n", Vector3.zero).GetComponent<DamagableItem>();
		var controller = new Counting(other);
		other.Controller = controller;
		other.ApplyDamage(new BuffDmgInfo(30, 0, player));
		// With a controller set, the one hit goes to it and the item keeps its 100. Over 2.05 s
		// there are 3 reports: one near the start and one after each full second.
		Engine.Run(2.05f);
		Assert.Equal(1, controller.hits);
		Assert.Equal(100, other.Life);
		Assert.Equal(3, controller.reports);
	}

	[Fact]
	public void TheBarrelPlaysItsStagesAndGoesAfterItsDestroyClip()
	{
		GameObject go = Place("Barrel", "DamagableBarrel", "/ DamagableBarrel.objName = Barrel\n"
			+ "/ DamagableBarrel.damageAnimations = Anim/b1, Anim/b2, Anim/b3\n/ Animation.clips = Anim/b1, Anim/b2, Anim/b3\n", Vector3.zero);
		var barrel = go.GetComponent<DamagableBarrel>();
		// The third stage's clip is given 1 s, so the object must still exist at 0.5 s and be gone
		// by 1.1 s.
		barrel.damageAnimations[2].length = 1f;
		// The Barrel name gives a life of 51, so three hits of 20 take it 51 → 31 → 11 → -9. Each
		// hit plays the next stage clip, and the third one breaks it.
		barrel.ApplyDamage(new BuffDmgInfo(20, 0, player));
		Assert.True(go.animation.IsPlaying("b1"));
		barrel.ApplyDamage(new BuffDmgInfo(20, 0, player));
		Assert.True(go.animation.IsPlaying("b2"));
		barrel.ApplyDamage(new BuffDmgInfo(20, 0, player));
		Assert.True(go.animation.IsPlaying("b3"));
		Assert.False(barrel.alive);
		Assert.False(go.collider.enabled);
		Engine.Run(0.5f);
		Assert.True(go != null);
		Engine.Run(0.6f);
		// Like UnityEngine.Object, a destroyed object compares equal to null.
		Assert.True(go == null);
	}

	[Fact]
	public void TheCarBreaksInStagesAndItsExplosionDamagesWhatIsNearZombiesToo()
	{
		GameObject go = Place("Car", "DamagableCar", "/ DamagableCar.objName = Car\n/ DamagableCar.dmg = 40\n"
			+ "/ DamagableCar.explosionPrefab = Item/Explosion\n/ Animation.clips = Anim/damage1, Anim/damage2, Anim/destroy\n", Vector3.zero);
		var car = go.GetComponent<DamagableCar>();
		// Only layer 11 is hit by the explosion. The zombie and both items are put on that layer,
		// and only their distance decides who is damaged.
		car.dmgMask = new LayerMask { value = 1 << 11 };
		car.brokenTex = new Texture2D();
		// The zombie stands at 1 unit and the items at 2 and 6. With dmg 40, the zombie and the
		// near item fall from 100 to 60, and the far one keeps 100.
		var zombie = new GameObject("Zombie", typeof(EnemyStatus), typeof(SphereCollider)) { layer = 11 };
		zombie.transform.position = new Vector3(1, 0, 0);
		zombie.GetComponent<EnemyStatus>().data = StaticGameData.MonsterDatas[50001];
		var near = Place("Near", "DamagableItem", "/ DamagableItem.objId = 1\n", new Vector3(2, 0, 0), 11).GetComponent<DamagableItem>();
		var far = Place("Far", "DamagableItem", "/ DamagableItem.objId = 1\n", new Vector3(6, 0, 0), 11).GetComponent<DamagableItem>();

		car.ApplyDamage(new BuffDmgInfo(50, 0, player));
		Assert.True(go.animation.IsPlaying("damage1"));
		car.ApplyDamage(new BuffDmgInfo(120, 0, player));
		Assert.True(go.animation.IsPlaying("damage2"));
		// brokenTex is a fresh instance, so Assert.Same checks that the second stage swapped the
		// renderer's texture to that exact object.
		Assert.Same(car.brokenTex, car.mainRender.material.mainTexture);
		car.ApplyDamage(new BuffDmgInfo(200, 0, player));
		Assert.True(go.animation.IsPlaying("destroy"));
		Assert.False(car.enabled);
		Engine.Frame();
		// Two frames pass before the explosion's damage is looked for.
		Engine.Frame();
		Assert.Equal(60f, zombie.GetComponent<EnemyStatus>().life);
		Assert.Equal(60, near.Life);
		Assert.Equal(100, far.Life);
	}

	[Fact]
	public void TheBurrowKillsItsZombieAndExplodes()
	{
		// The child Zombie starts with its idle and dead-blast states off. zombieGo names that
		// child, so the burrow controls that zombie.
		GameObject go = Place("Burrow", "DamagableBurrow", "/ DamagableBurrow.objId = 1\n/ DamagableBurrow.zombieGo = Zombie\n"
			+ "/ DamagableBurrow.zombieMonsterID = 50001\n/ DamagableBurrow.baseDmg = 30\n/ DamagableBurrow.explosionPrefab = Item/Explosion\n"
			+ "Zombie: ZombieAIStateController EnemyStatus ZombieAIIdleState ZombieAIDeadBlastState SphereCollider\n"
			+ "/ DamagableBurrow.destroyAnim = Anim/burrow\n/ Animation.clips = Anim/burrow\n"
			+ "Zombie ZombieAIIdleState.enabled = false\nZombie ZombieAIDeadBlastState.enabled = false\nZombie GameObject.tag = Zombie\n", Vector3.zero);
		var burrow = go.GetComponent<DamagableBurrow>();
		burrow.dmgLayers = new LayerMask { value = 1 << 11 };
		GameObject zombie = go.transform.Find("Zombie").gameObject;
		var near = Place("Near2", "DamagableItem", "/ DamagableItem.objId = 1\n", new Vector3(1, 0, 0), 11).GetComponent<DamagableItem>();
		// After one frame the burrow must give its zombie the data for monster 50001 ("Walker"),
		// turn its idle state on and register it with the spawner.
		Engine.Frame();
		Assert.Equal("Walker", zombie.GetComponent<EnemyStatus>().data.Name);
		Assert.True(zombie.GetComponent<ZombieAIIdleState>().enabled);
		var zombies = GameObject.FindWithTag("ZombieSpawner").GetComponent<ZombieSpawnManager>();
		Assert.Contains(zombie, zombies.aliveZombies);

		// 100 on objId 1's life of 100 breaks the burrow. Its zombie must then be blasted dead,
		// leave aliveZombies and lose its collider.
		burrow.ApplyDamage(new BuffDmgInfo(100, 0, player));
		Assert.Equal(ZombieState.DieBlasting, zombie.GetComponent<ZombieAIStateController>().CurrentState);
		Assert.True(zombie.GetComponent<ZombieAIDeadBlastState>().enabled);
		Assert.False(zombie.GetComponent<EnemyStatus>().alive);
		Assert.DoesNotContain(zombie, zombies.aliveZombies);
		Assert.False(zombie.collider.enabled);
		Assert.False(go.collider.enabled);
		Engine.Run(0.3f);
		Assert.Equal(100, near.Life);
		Engine.Run(0.4f);
		// The explosion lands between 0.3 and 0.7 s after the break, taking baseDmg 30 from the
		// item 1 unit away: 100 → 70.
		Assert.Equal(70, near.Life);
		Assert.True(go.animation.IsPlaying("burrow"));
	}

	[Fact]
	public void OnlyZombiesBruiseTheFenceAndThePlayerInItsTriggerRepairsItToItsMaximum()
	{
		// Built by hand for the extra "Header" child and the trigger sphere of radius 3 that the
		// repair depends on. It uses baseLife 100 and the ZombieTarget tag.
		string path = WritePrefab("Fence", "/: DefendBarrel MeshRenderer BoxCollider SphereCollider Animation\nAnchor:\nHeader:\n"
			+ "/ DefendBarrel.healthBarPrefab = Item/HealthBar\n/ DefendBarrel.healthBarAnchor = Anchor\n/ DefendBarrel.baseLife = 100\n"
			+ "/ DefendBarrel.damageAnimations = Anim/f1, Anim/f2, Anim/f3\n/ Animation.clips = Anim/f1, Anim/f2, Anim/f3\n"
			+ "/ SphereCollider.isTrigger = true\n/ SphereCollider.radius = 3\n/ GameObject.tag = ZombieTarget\n");
		var go = (GameObject)Object.Instantiate(Resources.Load(path));
		go.name = "DefendModeFence";
		var fence = go.GetComponent<DefendBarrel>();
		var zombie = new GameObject("Zombie") { tag = "Zombie" };
		UILabel mission = BattleSceneNGUI.instance.missionInfoLabel;
		Assert.Equal(100, fence.MaxLife);
		// The marker under the main panel must track the Header child.
		go.SendMessage("OnInitializeInstructor");
		var marker = BattleSceneNGUI.instance.mainPanel.GetComponentInChildren<InstructedHealthObject>();
		Assert.Same(go.transform.Find("Header"), marker.target);

		// A hit from the player leaves the fence at 100, and one from a Zombie-tagged object takes
		// it to 70 (marker 0.7).
		fence.OnDamageApplying(30, player);
		Assert.Equal(100, fence.Life);
		fence.OnDamageApplying(30, zombie);
		Assert.Equal(70, fence.Life);
		Assert.Equal(0.7f, marker.healthPercentage, 3);
		Assert.Equal("Defend the road block!", mission.text);
		mission.text = "";
		// Clearing the label first shows the mission text is set once, not on every hit. 80 more
		// takes life to -10, which breaks the fence but leaves its marker shown.
		fence.OnDamageApplying(80, zombie);
		Assert.Equal("", mission.text);
		Assert.False(fence.alive);
		Assert.False(go.collider.enabled);
		Assert.True(marker.gameObject.activeSelf);

		// At (0, 0, 1) the player is 1 unit from the fence at the origin, inside the 3-unit
		// trigger. Within 2 s the fence is alive again, and within 10 more s it is back at exactly
		// 100.
		player.transform.position = new Vector3(0, 0, 1);
		Engine.Run(2f);
		Assert.True(fence.alive);
		Assert.True(go.collider.enabled);
		Engine.Run(10f);
		Assert.Equal(100, fence.Life);
	}
}
