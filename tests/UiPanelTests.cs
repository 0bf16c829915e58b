/*
 * These tests cover the menu and loading screens: they load scenes with SceneTools, press buttons
 * by sending OnClick, and check PlayerStoreData through Save, GlobalPlayerInfo and
 * Application.loadedLevelName. World gives each test a new player's store, so the money set at the
 * start of a test is all there is. MoneyPurchasePanel.current is set to null before a purchase
 * that may fail, so the assertion reads a panel opened by that click. Dispose removes loading
 * screens left under the kept NGUI root.
 */
using System.Linq;
using UnityEngine;
using VelteLix;
using Xunit;

/// <summary>The UI modules and panels, on the scenes the start puts in place as the game loads them.</summary>
public class UiPanelTests : World, System.IDisposable
{
	/// <summary>A loading screen left under the kept NGUI root would load its level in a later test.</summary>
	public void Dispose()
	{
		// The true argument includes inactive views, and DestroyImmediate removes them at once
		// rather than at the end of the frame.
		foreach (LoadingView view in GameData.nguiRootGO.GetComponentsInChildren<LoadingView>(true)) Object.DestroyImmediate(view.gameObject);
	}

	/// <summary>
	/// A getter, not a cached field: World clears the store's instance before every test, so the
	/// store is read again at each use.
	/// </summary>
	static PlayerStoreData Save { get { return PlayerStoreData.Instance; } }

	/// <summary>
	/// GameObject.Find gives null for a missing or inactive object, so a wrong name ends in a
	/// NullReferenceException.
	/// </summary>
	static T Find<T>(string name) where T : Component { return GameObject.Find(name).GetComponent<T>(); }

	/// <summary>
	/// SendMessage calls OnClick on every script of the object.
	/// </summary>
	static void Click(Component c) { c.gameObject.SendMessage("OnClick"); }

	static void Click(GameObject go) { go.SendMessage("OnClick"); }

	/// <summary>Shows the map's task panel until it recommends the gun of that sprite (the pick is random).</summary>
	static LevelTaskStartView ShowTask(int mapID, params string[] gunSprites)
	{
		LevelTaskStartView view = null;
		// Gives up after 50 tries and returns the last view shown, whatever its sprite, so an
		// unmet wish shows up as a failed assertion in the caller; with no sprites asked for it
		// stops after the first show.
		for (int i = 0; i < 50; i++)
		{
			LevelTaskStartModule.instance.ShowStartTaskBattle(mapID);
			view = Find<LevelTaskStartView>("LevelTaskStartView");
			if (gunSprites.Length == 0 || gunSprites.Contains(view.Tu_TuiJianWuqi.spriteName)) break;
		}
		return view;
	}

	[Fact]
	public void LoadingScreenShowsTipsChangesItsTextLoadsTheLevelAndHidesWhenTheBattleIsReady()
	{
		GlobalPlayerInfo.instance.currentMapID = 101;
		GlobalPlayerInfo.instance.nextLevelName = "scene_1";
		SceneTools.LoadLevelAsync("Loading");
		Engine.Frame();
		var view = Find<LoadingView>("LoadingView");
		Assert.Equal("Tip", view.TiShiLabel.text);
		Assert.Equal("Survival", view.TitleLabel.text);
		Assert.Equal("Loading.", view.LoadingLabel.text);
		// One frame after the asynchronous load, scene_1 is already loaded while the loading view
		// is still up.
		Assert.Equal("scene_1", Application.loadedLevelName);
		Assert.NotNull(GameObject.Find("BattleSceneManager"));
		// The view hides by itself within 3 s once the battle is ready.
		Assert.True(Engine.RunUntil(() => !view.gameObject.activeSelf, 3));

		// A map with no preload list.
		GlobalPlayerInfo.instance.currentMapID = 201;
		GlobalPlayerInfo.instance.nextLevelName = "scene_2";
		SceneTools.LoadLevelAsync("Loading");
		Engine.Frame();
		view = Find<LoadingView>("LoadingView");
		Assert.True(Engine.RunUntil(() => !view.gameObject.activeSelf, 3));

		// A level with no battle to wait for (nor a number in its name): the text steps on every
		// 1.5 s and the screen stays.
		GlobalPlayerInfo.instance.nextLevelName = "Tutorial";
		SceneTools.LoadLevelAsync("Loading");
		Engine.Frame();
		Assert.Equal("Tutorial", Application.loadedLevelName);
		view = Find<LoadingView>("LoadingView");
		// At 1.6 s the text has passed its first 1.5 s step, "Loading." to "Loading..", and at 3.1
		// s it has passed the second one, at 3.0 s, to "Loading...".
		Engine.Run(1.6f);
		Assert.Equal("Loading..", view.LoadingLabel.text);
		Engine.Run(1.5f);
		Assert.Equal("Loading...", view.LoadingLabel.text);
		Assert.True(view.gameObject.activeSelf);
	}

	[Fact]
	public void LoadingShowsAndKeepsTheTipOfTheMapEnteredAndReadsLaterScenesFromTheirBundle()
	{
		GlobalPlayerInfo.instance.currentMapID = 201;
		GlobalPlayerInfo.instance.nextLevelName = "scene_5";
		string bundle = Application.persistentDataPath + "/" + GameData.Version + "/scene_5.unity";
		// These three bytes are written as the scene_5 bundle, and the test expects
		// SceneBundleManager to read exactly them.
		System.IO.File.WriteAllBytes(bundle, new byte[] { 1, 2, 3 });
		SceneTools.LoadLevelAsync("Loading");
		Engine.Frame();
		Assert.Equal("Gas station", Find<LoadingView>("LoadingView").TitleLabel.text);
		// Entering map 201 records loading info under 2.
		Assert.True(Save.HasLoadingInfo(2));
		Assert.Equal(new byte[] { 1, 2, 3 }, SceneBundleManager.SceneBundle.bytes);
		Assert.Equal("scene_5", Application.loadedLevelName);
	}

	[Fact]
	public void TaskPanelFillsTheMissionsAndGunTogglesAutoFireAndStartLeavesForLoading()
	{
		SceneTools.LoadLevel("SelectLevel");
		var view = ShowTask(101);
		Assert.True(view.gameObject.activeSelf);
		// Showing the panel for map 101 sets the next level to scene_1 and fills the missions;
		// "0/30" pairs with the 30 of the first mission.
		Assert.Equal("scene_1", GlobalPlayerInfo.instance.nextLevelName);
		Assert.Equal("Outskirts", view.LevelTaskTitle.text);
		var module = LevelTaskStartModule.instance;
		Assert.Equal(new[] { "Kill 30 zombies", "Finish in 3 minutes", "Keep 50% health" }, module.LevelMissionStrs.Select(l => l.text));
		Assert.Equal("0/30", module.TaskNumbers[0].text);
		Assert.Equal("bg_mission_2", module.TaskMissionPics[1].spriteName);
		Assert.Contains(view.Tu_TuiJianWuqi.spriteName, new[] { "bg_Pistol", "bg_Shotgun" });

		bool auto = Save.AutoFire;
		// The auto-fire button flips the stored setting and shows or hides its tick sprite to
		// match.
		Click(view.btnAutoFire);
		Assert.Equal(!auto, Save.AutoFire);
		Assert.Equal(!auto, view.Tu_AutoFire.gameObject.activeSelf);

		// Close only hides: no level is loaded.
		Click(view.BtnCLOSE);
		Assert.False(view.gameObject.activeSelf);
		// A frame is run so that a level load, had one been queued, would show.
		Engine.Frame();
		Assert.Equal("SelectLevel", Application.loadedLevelName);

		view = ShowTask(101);
		int entered = Save.EnterStartCount;
		Click(view.BtnStart);
		Assert.False(view.gameObject.activeSelf);
		Engine.Frame();
		// Start hides the panel, counts one more entry and loads Loading.
		Assert.Equal(entered + 1, Save.EnterStartCount);
		Assert.Equal("Loading", Application.loadedLevelName);
	}

	[Fact]
	public void ChangeEquipsAnOwnedGunOrBuysItInItsMoneyAndShortOfMoneyOpensThePurchasePanel()
	{
		SceneTools.LoadLevel("SelectLevel");
		Save.MaxLevel = 20;
		// Gun 72 is made unowned, so Change must buy it.
		Save.guns.RemoveAll(g => g.id == 72);
		Save.gold = 1000;
		Save.diamond = 500;
		MoneyPurchasePanel.current = null;
		var view = ShowTask(101, "bg_Shotgun");
		// With 1000 gold against a 1500 price, Change only opens the gold purchase panel: nothing
		// is paid and the gun stays unowned.
		Click(view.Btn_Change);
		Assert.Equal(WarnType.Gold, MoneyPurchasePanel.current.warnType);
		Assert.Equal(1000, Save.Gold);
		Assert.False(Save.HasGun(72));

		// The shotgun costs 500 + 1000 gold, paid in gold: the diamonds stay.
		Save.gold = 2000;
		Click(view.Btn_Change);
		// 2000 − 1500 = 500 gold left; the gun is bought, equipped, and the level starts loading.
		Assert.Equal(500, Save.Gold);
		Assert.Equal(500, Save.Diamond);
		Assert.True(Save.HasGun(72));
		Assert.Equal(72, Save.SelectedChar.outfit.currentGunID);
		Assert.Equal("Loading", Application.loadedLevelName);

		// Owned: equipped, nothing paid.
		SceneTools.LoadLevel("SelectLevel");
		view = ShowTask(101, "bg_Pistol");
		Click(view.Btn_Change);
		// The pistol, id 1, is owned, so it is equipped and the 500 gold stays.
		Assert.Equal(1, Save.SelectedChar.outfit.currentGunID);
		Assert.Equal(500, Save.Gold);

		// Diamond-priced guns of map 201: the machine gun (20 + 10) or the rocket (60 + 10).
		SceneTools.LoadLevel("SelectLevel");
		Save.guns.RemoveAll(g => g.id == 82 || g.id == 101);
		view = ShowTask(201);
		// Map 201 may show either gun, so the price is taken from the sprite: 20 + 10 = 30 or 60 +
		// 10 = 70, leaving 470 or 430 diamonds.
		int price = view.Tu_TuiJianWuqi.spriteName == "bg_MachineGun" ? 30 : 70;
		Click(view.Btn_Change);
		Assert.Equal(500 - price, Save.Diamond);
		Assert.Equal(500, Save.Gold);
	}

	[Fact]
	public void MapUnlockShowsTheCostYesUnlocksThroughTheLevelClickAndNoOnlyHides()
	{
		SceneTools.LoadLevel("SelectLevel");
		var levelClick = Find<LevelClick>("SelectLevelEventHandle");
		Save.accessableMaps.Remove(201);
		Save.diamond = 80;
		// The cost given, 50, is what the panel shows and what Yes takes from the 80 diamonds,
		// leaving 30.
		UnLockMapModule.instance.PopUnLockScenePanel(201, levelClick, 50);
		var view = Find<UnLockMapView>("UnLockMapView");
		Assert.Equal("50", view.DiamondCountLabel.text);
		Click(view.NoButton);
		Assert.False(view.gameObject.activeSelf);
		Assert.False(Save.IsMapAccessable(201));
		// No only hides, and the map stays shut.
		Engine.Frame();

		// The same view object is shown again and clicked, so the popup reuses it.
		UnLockMapModule.instance.PopUnLockScenePanel(201, levelClick, 50);
		Click(view.YesButton);
		Assert.False(view.gameObject.activeSelf);
		Assert.True(Save.IsMapAccessable(201));
		Assert.Equal(30, Save.Diamond);

		// Short of diamonds: the purchase panel opens and the map stays shut.
		Engine.Frame();
		Save.accessableMaps.Remove(201);
		MoneyPurchasePanel.current = null;
		UnLockMapModule.instance.PopUnLockScenePanel(201, levelClick, 50);
		// 30 diamonds is short of 50, so Yes opens the diamond purchase panel instead.
		Click(view.YesButton);
		Assert.Equal(WarnType.Diamond, MoneyPurchasePanel.current.warnType);
		Assert.False(Save.IsMapAccessable(201));
		Assert.Equal(30, Save.Diamond);
	}

	[Fact]
	public void NewItemCardSlidesInAndAClickOnItOpensTheShopOnThatItem()
	{
		SceneTools.LoadLevel("SelectLevel");
		var alert = Find<NewShopItemAlert>("NewShopItemAlert");
		alert.Show(2005, AlertType.UpgradeSkill);
		// Where the card ends (x 855..1024 of the 1024 x 768 layout): still off there at first.
		Input.Click(new Vector3(900, 768 - 500, 0));
		Engine.Frame();
		Assert.Equal("SelectLevel", Application.loadedLevelName);
		// After 2 s the card is in place, and the same click opens the shop on item 2005 in the
		// Skill category, remembering SelectLevel to return to.
		Engine.Run(2f);
		Input.Click(new Vector3(900, 768 - 500, 0));
		Engine.Frame();
		Assert.Equal("Shop", Application.loadedLevelName);
		Assert.Equal("SelectLevel", GlobalPlayerInfo.instance.lastLevelName);
		Assert.Equal(ShopCategory.Skill, GlobalPlayerInfo.instance.shopSceneInfo.defaultCategory);
		Assert.Equal(2005, GlobalPlayerInfo.instance.shopSceneInfo.defaultItemID);
	}

	[Fact]
	public void HeroUnlockShowsThePriceAndTakesGoldOrDiamondsOrElseOpensThePurchasePanel()
	{
		SceneTools.LoadLevel("SelectHero");
		Engine.Frame();
		var panel = Find<WarnPanleCenter>("WarnPanel");
		panel.UnLockWho(1);
		Assert.Equal("X8000", panel.tokenNum.text);
		Assert.Equal("icon_gold", panel.Dfi.mainTexture.name);
		Assert.True(panel.GetComponent<UIPanel>().enabled);

		// The test pairs store index 1 with hero id 2, and index 2 with id 3.
		Save.charData[1].isLocked = true;
		Save.selectedCharID = 2;
		Save.gold = 100;
		MoneyPurchasePanel.current = null;
		// 100 gold is short of 8000: the hero stays locked, no gold is taken, and the purchase
		// panel opens for that hero.
		panel.GetHeroModelByPay(2);
		Assert.True(Save.charData[1].isLocked);
		Assert.Equal(100, Save.Gold);
		Assert.Equal(WarnType.Gold, MoneyPurchasePanel.current.warnType);
		Assert.Equal("Lolita", MoneyPurchasePanel.current.goodsName);

		Save.gold = 9000;
		// 9000 − 8000 = 1000 gold left; the hero is unlocked, the Gold label shows the new sum,
		// and a fight score entry is added for hero 2.
		panel.GetHeroModelByPay(2);
		Assert.False(Save.charData[1].isLocked);
		Assert.Equal(1000, Save.Gold);
		Assert.Equal("1000", Find<UILabel>("Gold").text);
		Assert.True(FightRankDataManager.Instance.heroScores.ContainsKey(2));

		// Slayer's 50 is in diamonds.
		Save.charData[2].isLocked = true;
		Save.selectedCharID = 3;
		Save.diamond = 60;
		// 60 − 50 = 10 diamonds left, and the gold is not touched.
		panel.GetHeroModelByPay(3);
		Assert.False(Save.charData[2].isLocked);
		Assert.Equal(10, Save.Diamond);
		Assert.Equal(1000, Save.Gold);
	}

	[Fact]
	public void HeroScreenYesUnlocksTheShownHeroOrOffersMoneyAndCancelClosesThePanels()
	{
		SceneTools.LoadLevel("SelectHero");
		Engine.Frame();
		var panel = Find<WarnPanleCenter>("WarnPanel");
		GameData.herohome.HeroId = 3;
		Assert.True(GameData.herohome.AllHero.IsLock);
		panel.UnLockWho(2);
		Save.diamond = 10;
		MoneyPurchasePanel.current = null;
		// Clicks go to the button's parent object; with 10 diamonds against 50 the hero stays
		// locked and the diamond panel opens.
		Click(panel.btnSure.transform.parent);
		Assert.True(Save.charData[2].isLocked);
		Assert.Equal(10, Save.Diamond);
		Assert.Equal(WarnType.Diamond, MoneyPurchasePanel.current.warnType);
		Save.diamond = 60;
		Click(panel.btnSure.transform.parent);
		Assert.False(Save.charData[2].isLocked);
		Assert.Equal(10, Save.Diamond);

		panel.ShowWarningBorads(true, false);
		Assert.Equal("Not enough gold.", panel.warnStrTwo.text);
		// The camera's hero rotation is switched off while the warning is up, and Close switches
		// it back on.
		Assert.False(Find<RotateHero>("Camera").enabled);
		Click(panel.btnSure.transform.parent);
		Assert.Equal(WarnType.Gold, MoneyPurchasePanel.current.warnType);
		Click(panel.btnClose.transform.parent);
		Assert.False(panel.GetComponent<UIPanel>().enabled);
		Assert.True(Find<RotateHero>("Camera").enabled);

		panel.NotEnoughDFIBorads(true, false);
		// One frame is run before the board is looked up under Anchor.
		Engine.Frame();
		var board = GameObject.Find("Anchor").GetComponentInChildren<NotEnoughTokenPanel>();
		Assert.False(Find<RotateHero>("Camera").listening);
		MoneyPurchasePanel.current = null;
		Click(board.SureBtn.transform.parent);
		Assert.Equal(WarnType.Gold, MoneyPurchasePanel.current.warnType);
		Click(board.CloseBtn.transform.parent);
		// Close hands the board back to the pool, and the camera rotates and listens again.
		Assert.True(GamePool.inGCPool(board.gameObject));
		Assert.Null(GameObject.Find("Anchor").GetComponentInChildren<NotEnoughTokenPanel>());
		Assert.True(Find<RotateHero>("Camera").enabled);
		Assert.True(Find<RotateHero>("Camera").listening);
		// The second board is looked up with no frame run first, and it shows the diamond text.
		panel.NotEnoughDFIBorads(false, true);
		board = GameObject.Find("Anchor").GetComponentInChildren<NotEnoughTokenPanel>();
		Assert.Equal("Not enough diamonds.", board.NotTokenStr.text);
		Click(board.SureBtn.transform.parent);
		Assert.Equal(WarnType.Diamond, MoneyPurchasePanel.current.warnType);
	}

	[Fact]
	public void GiftButtonOpensItsBagAndCloseHidesThePanel()
	{
		SceneTools.LoadLevel("SelectLevel");
		var bags = Find<AddUpChongZhi>("FirstChongZhiPanel").giftBags;
		Click(GameObject.Find("Gift2"));
		// Only the second of the three bags is shown.
		Assert.Equal(new[] { false, true, false }, bags.Select(b => b.activeSelf));
		Assert.NotNull(GameObject.Find("FirstChongZhiPanel_new"));
		Click(GameObject.Find("Close"));
		Assert.Null(GameObject.Find("FirstChongZhiPanel_new"));
	}

	[Fact]
	public void DialogueActorIsKeptWhileEnabledDuringADialogue()
	{
		SceneTools.LoadLevel("scene_1");
		var talk = SceneTalkManager.instance;
		var role = new GameObject("Npc");
		// RoleID is set while the object is inactive, because AddComponent on an active object
		// runs OnEnable before the next line could set it.
		role.SetActive(false);
		role.AddComponent<SceneTalkID>().RoleID = "npc1";
		role.SetActive(true);
		// Before a dialogue starts, enabling the role does not register it.
		Assert.False(talk.roles.ContainsKey("npc1"));

		talk.isStart = true;
		role.SetActive(false);
		role.SetActive(true);
		// Once isStart is set, enabling registers the role under its RoleID, and disabling removes
		// it.
		Assert.Same(role, talk.roles["npc1"]);
		role.SetActive(false);
		Assert.False(talk.roles.ContainsKey("npc1"));
	}
}
