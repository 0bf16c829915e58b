/*
 * Checks the hero preview of the select-hero scene through GameData.herohome and PlayerStoreData,
 * and the battle shop trigger that advances the UseBattleShop guide. xUnit builds a new instance
 * for each test, and the constructor loads SelectHero, so every preview starts from that scene.
 * getAllHero takes a hero id while charData counts from zero, so hero 2's outfit is charData[1].
 */
using System.Linq;
using UnityEngine;
using VelteLix;
using Xunit;

/// <summary>The hero preview of the select-hero scene (as the start puts it in place), and the battle
/// shop's guide trigger.</summary>
public class HeroHomeTests : World
{
	public HeroHomeTests()
	{
		SceneTools.LoadLevel("SelectHero");
	}

	[Fact]
	public void TheHeroComesWithNameDescriptionSkillsLockAndAModelWithItsGunAndInputOff()
	{
		// Setting HeroId chooses the hero that AllHero builds.
		GameData.herohome.HeroId = 1;
		HeroMan hero = GameData.herohome.AllHero;
		Assert.Equal("Soldier", hero.Name);
		Assert.Equal("A steady shooter.", hero.Des);
		Assert.False(hero.IsLock);
		Assert.Equal(new[] { 5001, 5002 }, hero.SkillItems.Select(s => s.SkillId));
		Assert.Equal("Sends damage back.", hero.SkillItems[1].SkillDes);
		Assert.Equal("Soldier", GameObject.Find("HeroName").GetComponent<UILabel>().text);

		GameObject model = hero.HeroModel;
		// The preview model is kinematic, with its input, movement and skill components switched
		// off.
		Assert.True(model.rigidbody.isKinematic);
		Assert.False(model.GetComponent<PadInput>().enabled);
		Assert.False(model.GetComponent<PlayerMovementMoter>().enabled);
		Assert.False(model.GetComponent<SpecialSkillsController>().enabled);
		Assert.True(model.animation.IsPlaying("rest"));
		Assert.False(model.transform.Find("light").gameObject.activeSelf);
		Assert.Equal(LayerMask.NameToLayer("myPlayer"), model.layer);
		Transform gun = model.GetComponent<Weapon>().gunTransforms[0];
		Assert.Equal("Hand", gun.parent.name);
		Assert.Equal("Pistol", model.GetComponent<Weapon>().gunName);
	}

	[Fact]
	public void AHeroWhoseGunItCannotUseGetsTheDefaultGun()
	{
		PlayerStoreData store = PlayerStoreData.Instance;
		store.charData[1].outfit.currentGunID = 72;
		HeroMan hero = GameData.herohome.getAllHero(2);
		Assert.True(hero.IsLock); // CharData: Lolita is locked
		Assert.Equal("Lolita", hero.Name);
		Assert.Equal(5011, hero.SkillItems.Single().SkillIDXML);
		// The stored gun 72 is replaced by DefaultGunID because this hero cannot use it, and the
		// model is the pistol one.
		Assert.Equal(GameConstants.DefaultGunID, store.charData[1].outfit.currentGunID);
		Assert.Equal("Lolita-pistol(Clone)", hero.HeroModel.name);
	}

	[Fact]
	public void EveryHeroGetsAModelForItsGunAndABattleGunChangePutsThatGunInTheHands()
	{
		PlayerStoreData.Instance.charData[0].outfit.currentGunID = 72;
		Weapon weapon = GameData.herohome.getAllHero(1).HeroModel.GetComponent<Weapon>();
		Assert.Equal("Shotgun", weapon.gunName);
		Assert.Equal("weapon_Gun(Clone)", weapon.gunTransforms[0].name);
		Assert.Equal("Slayer-pistol(Clone)", GameData.herohome.getAllHero(3).HeroModel.name);
		Assert.Equal("WenNi-pistol(Clone)", GameData.herohome.getAllHero(4).HeroModel.name);

		SceneTools.LoadLevel("scene_1");
		GameObject player = CommonFunction.changeWeapon(101);
		Transform gun = player.GetComponent<Weapon>().gunTransforms[0];
		// In battle the new gun is parented to the player transform itself, not to a Hand bone as
		// in the preview.
		Assert.Equal("weapon_Gun(Clone)", gun.name);
		Assert.Same(player.transform, gun.parent);
	}

	[Fact]
	public void ThePlayerEnteringTheBattleShopTriggerAdvancesTheGuideAndTheTriggerGoes()
	{
		GameObject player = Program.BattleScene();
		player.AddComponent<CapsuleCollider>();
		player.transform.position = new Vector3(10, 0, 0);
		string path = WritePrefab("ShopTrigger", "/: BattleShopTrigger SphereCollider\n/ SphereCollider.isTrigger = true\n");
		var trigger = (GameObject)Object.Instantiate(Resources.Load(path));
		GuideProcessBase guide = GuideManager.Instance.GetGuide(GuideIdentifier.UseBattleShop);
		// At 10 units away the trigger has not fired, so the guide stays at phase 0. Moving the
		// player to the origin fires it, and the trigger object is destroyed.
		Engine.Frame();
		Assert.Equal(0, guide.Phase);
		player.transform.position = Vector3.zero;
		Engine.Frame();
		Assert.Equal(1, guide.Phase);
		Assert.True(trigger == null);
	}
}
