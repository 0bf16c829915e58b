/*
 * Tests the player's buff manager, buff icons, trial gun and controller on the battle scene from
 * Program.BattleScene. The constructor selects gun 1, which is the Pistol that returns after the
 * trial gun. Buff makes a buff for an id with a given value and duration. DmgPer and Effects read
 * the results back from the weapon and from the player's children. Time is advanced with
 * Engine.Run, and stats are checked against a base of 1 or 100.
 */
using System.Linq;
using UnityEngine;
using VelteLix;
using Xunit;

/// <summary>The player's buffs and controller, on the battle scene the start puts in place.</summary>
public class BuffTests : World
{
	readonly GameObject player;
	readonly CharacterStatus status;
	readonly PlayerBuffManager buffs;

	public BuffTests()
	{
		player = Program.BattleScene();
		status = player.GetComponent<CharacterStatus>();
		buffs = player.GetComponent<PlayerBuffManager>();
		PlayerStoreData.Instance.SelectedChar.outfit.currentGunID = 1;
	}

	BuffBase Buff(PlayerBuff id, float value, float duration)
	{
		// GetBuffInstance picks the class for the id. Value and duration are set after it is made
		// and before it is added.
		BuffBase buff = BuffBase.GetBuffInstance(id, status);
		buff.buffValue = value;
		buff.duration = duration;
		return buff;
	}

	float DmgPer { get { return player.GetComponent<Weapon>().buffAttribute.dmgPerBulletPer; } }

	/// <summary>The active objects under the player whose name starts so.</summary>
	int Effects(string name)
	{
		// Counts by name prefix, so each effect object must be named from the prefix on.
		return player.GetComponentsInChildren<Transform>().Count(t => t.name.StartsWith(name));
	}

	[Fact]
	public void TimedBuffsChangeTheirStatAtOnceCountDownAndPutItBackAtTheEnd()
	{
		var attr = status.buffAttribute;
		buffs.AddBuff(Buff(PlayerBuff.ExtraAttack, 0.5f, 2));
		buffs.AddBuff(Buff(PlayerBuff.ExtraHp, 0.5f, 2));
		buffs.AddBuff(Buff(PlayerBuff.ExtraGold, 0.5f, 2));
		buffs.AddBuff(Buff(PlayerBuff.ExtraExp, 2f, 2));
		buffs.AddBuff(Buff(PlayerBuff.SpeedUp, 0.3f, 2));
		buffs.AddBuff(Buff(PlayerBuff.Frozen, 0, 2));
		buffs.AddBuff(Buff(PlayerBuff.DmgAbsorb, 0, 2));

		// Most values are added to 1 (0.5 gives 1.5, 0.3 gives 1.3) or scale the base (HP 100 →
		// 150, current HP raised too). ExtraExp's 2 gives expPer 2, not 3.
		Assert.Equal(1.5f, DmgPer);
		Assert.Equal(150, status.MaxHp);
		Assert.Equal(150, status.CurrentHp);
		Assert.Equal(1.5f, attr.goldGainPer);
		Assert.Equal(2f, attr.expPer);
		Assert.Equal(1.3f, attr.mSpeedPer, 4);
		Assert.True(player.rigidbody.isKinematic);
		Assert.False(player.GetComponent<PlayerMovementMoter>().IsActive);
		Assert.Equal(1, Effects("SkillFX_5012"));

		Engine.Run(0.6f);
		// The duration drops in whole steps: 0.6 s in, the 2 has become 1.
		Assert.Equal(1f, buffs.GetBuffData(PlayerBuff.ExtraAttack).duration);

		// By 6.6 s every buff has ended, and each stat, the body and the movement are back. No
		// effect object is left, and Frozen is gone.
		Engine.Run(6f);
		Assert.Equal(1f, DmgPer);
		Assert.Equal(100, status.MaxHp);
		Assert.Equal(100, status.CurrentHp);
		Assert.Equal(1f, attr.goldGainPer);
		Assert.Equal(1f, attr.expPer);
		Assert.Equal(1f, attr.mSpeedPer, 4);
		Assert.False(player.rigidbody.isKinematic);
		Assert.True(player.GetComponent<PlayerMovementMoter>().IsActive);
		Assert.Equal(0, Effects("SkillFX_5012"));
		Assert.False(buffs.HasBuff(PlayerBuff.Frozen));
	}

	[Fact]
	public void TheSameIdAgainRefreshesTheActiveBuff()
	{
		buffs.AddBuff(Buff(PlayerBuff.SpeedUp, 0.3f, 2));
		// A second SpeedUp replaces rather than stacks. Speed becomes 1 + 0.5, not 1.8, and the
		// duration becomes 8.
		buffs.AddBuff(Buff(PlayerBuff.SpeedUp, 0.5f, 8));
		BuffBase shield = Buff(PlayerBuff.DmgAbsorb, 0.2f, 2);
		buffs.AddBuff(shield);
		buffs.AddBuff(Buff(PlayerBuff.DmgAbsorb, 0.4f, 8));

		Assert.Equal(1.5f, status.buffAttribute.mSpeedPer, 4);
		Assert.Equal(8f, buffs.GetBuffData(PlayerBuff.SpeedUp).duration);
		// For DmgAbsorb the first instance stays active but takes the new value 0.4. The effect
		// object is not doubled.
		Assert.Same(shield, buffs.GetBuffData(PlayerBuff.DmgAbsorb));
		Assert.Equal(0.4f, shield.buffValue);
		Assert.Equal(1, Effects("SkillFX_5012"));
		Engine.Run(4f);
		// The refreshed 8 s SpeedUp is still on after 4 s.
		Assert.True(buffs.HasBuff(PlayerBuff.SpeedUp));
		Assert.Equal(1, Effects("SkillFX_5012"));
	}

	[Fact]
	public void ById_ABuffIsMadeForTheIdAndOneThatIsNotAutoStaysUntilRemoved()
	{
		BuffBase gather = buffs.AddBuff(PlayerBuff.GatherGold, 1);
		// GatherGold has no class of its own, while ExtraGold gets ExtraGoldBuff. Adding ExtraGold
		// by id while it is active returns null.
		Assert.Equal(typeof(BuffBase), gather.GetType());
		Assert.True(buffs.HasBuff(PlayerBuff.GatherGold));
		Assert.Equal(typeof(ExtraGoldBuff), buffs.AddBuff(PlayerBuff.ExtraGold, 5).GetType());
		Assert.Null(buffs.AddBuff(PlayerBuff.ExtraGold, 5));

		// CarryBatery with value 3 and duration 0 sets baseHate to 1 + 3 = 4 and shows Buff_slow.
		// It stays past 3 s, unlike GatherGold, until RemoveBuff undoes both.
		buffs.AddBuff(Buff(PlayerBuff.CarryBatery, 3, 0));
		Assert.Equal(4f, status.baseHate);
		Assert.Equal(1, Effects("Buff_slow"));
		Engine.Run(3f);
		Assert.False(buffs.HasBuff(PlayerBuff.GatherGold));
		Assert.True(buffs.HasBuff(PlayerBuff.CarryBatery));
		buffs.RemoveBuff(PlayerBuff.CarryBatery);
		Assert.Equal(1f, status.baseHate);
		Assert.Equal(0, Effects("Buff_slow"));
	}

	[Fact]
	public void QueryAndClearLeaveNoBuffAndEveryStatBack()
	{
		buffs.AddBuff(Buff(PlayerBuff.ExtraGold, 0.5f, 10));
		buffs.AddBuff(Buff(PlayerBuff.SpeedUp, 0.5f, 10));
		var burden = new BurdenBuff(status) { buffValue = 0.2f };
		buffs.AddBuff(burden);
		// Burden lowers speed: 1 + 0.5 - 0.2 = 1.3.
		Assert.Equal(1.3f, status.buffAttribute.mSpeedPer, 4);
		Assert.True(buffs.HasBuff(PlayerBuff.CarryBurden));
		Assert.Same(burden, buffs.GetBuffData(PlayerBuff.CarryBurden));

		buffs.RemoveBuff(PlayerBuff.ExtraGold);
		Assert.False(buffs.HasBuff(PlayerBuff.ExtraGold));
		Assert.Null(buffs.GetBuffData(PlayerBuff.ExtraGold));
		Assert.Equal(1f, status.buffAttribute.goldGainPer);

		buffs.RemoveAllBuff();
		Assert.False(buffs.HasBuff(PlayerBuff.SpeedUp));
		Assert.False(buffs.HasBuff(PlayerBuff.CarryBurden));
		Assert.Equal(1f, status.buffAttribute.mSpeedPer, 4);
		// Buff_slow disappearing after RemoveAllBuff shows the burden buff owns that effect too.
		Assert.Equal(0, Effects("Buff_slow"));
	}

	[Fact]
	public void EachBuffHasAnIconInTheRowCountingItsSecondsDown()
	{
		buffs.AddBuff(Buff(PlayerBuff.ExtraAttack, 0.5f, 3.2f));
		buffs.AddBuff(Buff(PlayerBuff.ExtraGold, 0.5f, 5.2f));
		Engine.Run(0.2f);
		UISprite[] icons = BattleSceneNGUI.instance.mainPanel.GetComponentsInChildren<UISprite>();
		// After 0.2 s the row holds one icon per buff in the order they were added. The icons sit
		// 80 apart from 120, and their labels show whole seconds left (3.2 → "3s", 5.2 → "5s").
		Assert.Equal(new[] { "buff_icon_2", "buff_icon_4" }, icons.Select(i => i.spriteName));
		Assert.Equal(new[] { 120f, 200f }, icons.Select(i => i.GetComponent<GameUIAnchor>().relativeOffset.x));
		Assert.Equal(200f, icons[1].transform.localPosition.x);
		Assert.Equal("3s", icons[0].GetComponentInChildren<UILabel>().text);
		Assert.Equal("5s", icons[1].GetComponentInChildren<UILabel>().text);

		Engine.Run(1f);
		Assert.Equal("2s", icons[0].GetComponentInChildren<UILabel>().text);
		buffs.RemoveBuff(PlayerBuff.ExtraAttack);
		icons = BattleSceneNGUI.instance.mainPanel.GetComponentsInChildren<UISprite>();
		Assert.Equal("buff_icon_4", icons.Single().spriteName);
		// Removing the first buff moves the remaining icon to the first slot at 120.
		Assert.Equal(120f, icons[0].transform.localPosition.x);

		buffs.RemoveAllBuffIcon();
		buffs.AddBuff(Buff(PlayerBuff.SpeedUp, 0.5f, 9.2f));
		buffs.AddBuff(Buff(PlayerBuff.ExtraExp, 2f, 7.2f));
		// RemoveAllBuffIcon already cleared ExtraGold's icon, so the row holds only the two new
		// buffs, at 9.2 → "9s" and 7.2 → "7s".
		buffs.RemoveBuff(PlayerBuff.ExtraGold);
		Engine.Run(0.2f);
		icons = BattleSceneNGUI.instance.mainPanel.GetComponentsInChildren<UISprite>();
		Assert.Equal(new[] { "buff_icon_9", "buff_icon_5" }, icons.Select(i => i.spriteName));
		Assert.Equal(new[] { "9s", "7s" }, icons.Select(i => i.GetComponentInChildren<UILabel>().text));
	}

	[Fact]
	public void TrialGunGoesInTheHandsOffersThePurchaseUnder10sItsCloseResumesAndTheOwnGunComesBack()
	{
		var controller = player.GetComponent<SinglePlayerController>();
		// Duration 11 with gun 72: the Shotgun goes into the hands at once, and 72 is kept as the
		// trial gun.
		controller.OnTryAddBuff(PlayerBuff.ChangeGun, 11, 72);
		Assert.Equal("Shotgun", player.GetComponent<Weapon>().gunName);
		Assert.Equal(72, GameData.tryOutGunID);
		Engine.Run(1.2f);
		Assert.False(WeaponTSModule.instance.isShowView);

		Engine.Run(0.5f);
		// The purchase view opens between 1.2 and 1.7 s and sets timeScale to 0. While it is open,
		// the buff's duration does not count down.
		Assert.True(WeaponTSModule.instance.isShowView);
		Assert.Equal(0f, Time.timeScale);
		float left = buffs.GetBuffData(PlayerBuff.ChangeGun).duration;
		Engine.Run(2f);
		Assert.Equal(left, buffs.GetBuffData(PlayerBuff.ChangeGun).duration);

		// Closing resumes time without buying gun 72. The trial buff then runs out, and the
		// selected gun 1 (Pistol) comes back.
		WeaponTSModule.instance.transform.Find("Close").gameObject.SendMessage("OnClick");
		Assert.False(WeaponTSModule.instance.isShowView);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(PlayerStoreData.Instance.HasGun(72));
		Engine.Run(11f);
		Assert.False(buffs.HasBuff(PlayerBuff.ChangeGun));
		Assert.Equal("Pistol", player.GetComponent<Weapon>().gunName);
	}

	[Fact]
	public void ControllerBridgeReachesTheImpAndTheCharacter()
	{
		var controller = player.GetComponent<SinglePlayerController>();
		var imp = new PlayerControllerImp();
		// The controller passes unlock, death and resurrection on to the imp set here.
		controller.SetUse(imp);
		controller.UnlockSkill();
		Assert.True(imp.skillUnlocked);
		controller.OnDeath();
		Assert.True(imp.dead);
		controller.OnFinishResurrection();
		Assert.False(imp.dead);

		controller.SetMoveDir(new Vector2(1, 0));
		controller.SetFaceDirPriority(new Vector2(0, 1));
		Engine.Run(1f);
		// Moving along x for 1 s ends near x = 5, with the 2D y mapped to world z. The facing
		// direction (0, 1) wins over the move direction, so forward is +z.
		Assert.InRange(player.transform.position.x, 4.8f, 5.2f);
		Assert.Equal(0f, player.transform.position.z, 3);
		Assert.Equal(1f, player.transform.forward.z, 3);
	}

	[Fact]
	public void ExtraHpKeepsHpUnderTheLoweredMaximumAndARefreshAddsOnlyTheNewValue()
	{
		buffs.AddBuff(Buff(PlayerBuff.ExtraHp, 0.5f, 10));
		status.CurrentHp = 60;
		// A refresh adds only its new value times the base 100 to current HP: 60 + 100 = 160. The
		// maximum becomes 100 × (1 + 1) = 200, and current HP is then capped there (500 → 200).
		buffs.AddBuff(Buff(PlayerBuff.ExtraHp, 1f, 10));
		Assert.Equal(200, status.MaxHp);
		Assert.Equal(160, status.CurrentHp);
		status.CurrentHp = 500;
		Assert.Equal(200, status.CurrentHp);
		status.CurrentHp = 80;
		buffs.RemoveBuff(PlayerBuff.ExtraHp);
		Assert.Equal(100, status.MaxHp);
		// Removing the buff lowers the maximum back to 100 but leaves the 80 already under it.
		Assert.Equal(80, status.CurrentHp);
		status.CurrentHp = -5;
		Assert.False(status.alive);
	}

	[Fact]
	public void PurchaseCheckRules()
	{
		// An owned gun is not offered.
		PlayerStoreData.Instance.guns.Add(new CharacterArmData(82));
		buffs.AddBuff(Buff(PlayerBuff.ChangeGun, 82, 5));
		Engine.Run(1f);
		Assert.False(WeaponTSModule.instance.isShowView);
		PlayerStoreData.Instance.guns.RemoveAll(g => g.id == 82);
		buffs.RemoveBuff(PlayerBuff.ChangeGun);

		// The tank is no trial gun.
		buffs.AddBuff(Buff(PlayerBuff.ChangeGun, 91, 5));
		Engine.Run(1f);
		Assert.Equal(0, GameData.tryOutGunID);
		Assert.False(WeaponTSModule.instance.isShowView);
		buffs.RemoveBuff(PlayerBuff.ChangeGun);

		// With the view already open the pause is undone, but not in the endless challenge.
		WeaponTSModule.instance.isShowView = true;
		buffs.AddBuff(Buff(PlayerBuff.ChangeGun, 72, 5));
		Engine.Run(1f);
		Assert.Equal(72, GameData.tryOutGunID);
		Assert.Equal(1f, Time.timeScale);
		buffs.RemoveBuff(PlayerBuff.ChangeGun);
		GlobalPlayerInfo.instance.currentGameMode = GameMode.EndlessChallenge;
		buffs.AddBuff(Buff(PlayerBuff.ChangeGun, 72, 5));
		Engine.Run(1f);
		// The game mode is reset before the assert, so a failed assert cannot leave later tests in
		// the endless challenge.
		GlobalPlayerInfo.instance.currentGameMode = GameMode.SingleMission;
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void ABuffOnAnInactiveCharacterIsDropped()
	{
		player.SetActive(false);
		// All three ways of adding a buff are dropped while the player is inactive.
		buffs.AddBuff(Buff(PlayerBuff.SpeedUp, 0.5f, 5));
		buffs.OnlyAddBuff(Buff(PlayerBuff.ExtraGold, 0.5f, 5));
		buffs.AddBuff(PlayerBuff.GatherGold, 5);
		Assert.False(buffs.HasBuff(PlayerBuff.SpeedUp));
		Assert.Equal(1f, status.buffAttribute.mSpeedPer);

		player.SetActive(true);
		buffs.AddBuff(Buff(PlayerBuff.SpeedUp, 0.5f, 1));
		Engine.Run(2f);
		// Reactivated, the player takes buffs again, and this 1 s one has ended within 2 s.
		Assert.False(buffs.HasBuff(PlayerBuff.SpeedUp));
	}
}
