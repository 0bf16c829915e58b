/*
 * Checks the XML table loaders, the StaticGameData and StaticGameScripts lookups and the weapon
 * price and text properties. The loader tests feed inline XML wrapped by Rows. The lookup tests
 * read the tables shipped with the game, so their expectations follow that data. The last test
 * also checks MyClass.GetFiles on a temporary directory that it deletes afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

/// <summary>The XML data tables, StaticGameData and StaticGameScripts that serve them, and the weapon texts.</summary>
public class DataTableTests : World
{
	/// <summary>
	/// Wraps the rows in an ArrayOf root element named after the type, the shape each loader reads;
	/// Rows("X", "&lt;X/&gt;") gives "&lt;ArrayOfX&gt;&lt;X/&gt;&lt;/ArrayOfX&gt;".
	/// </summary>
	static string Rows(string type, string rows) { return "<ArrayOf" + type + ">" + rows + "</ArrayOf" + type + ">"; }

	[Fact]
	public void EachTableLoaderReturnsItsRows()
	{
		Assert.Equal(2, CharacterDataSet.LoadCharacterDataSet(Rows("CharacterDataSet", "<CharacterDataSet CharID=\"1\" CharName=\"A\"><AllLevels><LevelData LV=\"1\" HP=\"100\"/><LevelData LV=\"2\" HP=\"120\"/></AllLevels></CharacterDataSet>"))[0].AllLevels.Count);
		Assert.Equal(3, ChargeDataSet.LoadChargeDataSet(Rows("ChargeDataSet", "<ChargeDataSet ChargeID=\"1\"><ChargeDesc><ChargeData id=\"a\" packType=\"3\"/></ChargeDesc></ChargeDataSet>"))[0].ChargeDesc[0].packType);
		// A space-separated attribute such as "1 72" becomes an int array.
		Assert.Equal(new[] { 1, 72 }, CharacterShopData.LoadCharacterShopData(Rows("CharacterShopData", "<CharacterShopData charID=\"1\" weapons=\"1 72\"/>"))[0].weapons);
		Assert.Equal(0.5f, DropItemObject.LoadData(Rows("DropItemObject", "<DropItemObject ObjName=\"Box\"><DropItems><ItemDropInfo ItemID=\"7\" Probability=\"0.5\"/></DropItems></DropItemObject>"))[0].DropItems[0].Probability);
		Assert.Equal("Hi", LocalContentData.LoadLocalContent(Rows("LocalContentData", "<LocalContentData id=\"1\"><contentlist><LocalContent title=\"Hi\"/></contentlist></LocalContentData>"))[0].contentlist[0].title);
		// The number stays a string, so its leading zeros survive.
		Assert.Equal("007", DuiHuaMaData.LoadDuiHuaMaData(Rows("DuiHuaMaData", "<DuiHuaMaData number=\"007\"/>"))[0].number);
		Assert.Equal(300, LevelExpData.LoadLevelExpData(Rows("LevelExpData", "<LevelExpData level=\"2\" exp=\"300\"/>"))[0].exp);
		Assert.Equal(50, RankGiftData.LoadRankGiftData(Rows("RankGiftData", "<RankGiftData rank=\"1\" diamond=\"50\"/>"))[0].diamond);
		Assert.Equal(60, RechargeSet.LoadRechargeDataSet(Rows("RechargeSet", "<RechargeSet RehargeID=\"1\"><RechargeDesc><RechargeData money=\"6\" xuniMoney=\"60\"/></RechargeDesc></RechargeSet>"))[0].RechargeDesc[0].xuniMoney);
		Assert.Equal(12, MonsterWaveData.LoadMonsterWaveData(Rows("MonsterWaveData", "<MonsterWaveData mapID=\"101\"><zombieWaves><WaveInfo waveTime=\"5\"><zombieList><WaveZombie zombieID=\"50001\" num=\"12\"/></zombieList></WaveInfo></zombieWaves></MonsterWaveData>"))[0].zombieWaves[0].zombieList[0].num);
		// Two rows with the same ID are both kept rather than merged.
		Assert.Equal(2, WaveLevelInfoData.LoadWaveLevelInfoData(Rows("WaveLevelInfoData", "<WaveLevelInfoData ID=\"72\" lv=\"1\"/><WaveLevelInfoData ID=\"72\" lv=\"2\"/>")).Count);
		// When two texts share an index, GetScript gives the later one.
		Assert.Equal("B", TextScript.LoadFromXml(Rows("TextScript", "<TextScript name=\"S\"><texts><Text index=\"a\"><str>A</str></Text><Text index=\"a\"><str>B</str></Text></texts></TextScript>"))[0].GetScript("a"));
	}

	[Fact]
	public void StaticGameDataServesTheShippedTables()
	{
		Assert.Equal("tank", StaticGameData.GetWeaponData(91).weaponType);
		Assert.Null(StaticGameData.GetWeaponData(999));
		Assert.Equal(new[] { 1, 72, 82, 101 }, StaticGameData.GetCharacterWeaponData(1).Select(w => w.id).ToArray());
		// The map id's hundreds pick the scene: 201 / 100 - 1 is index 1, which holds scene_2.
		Assert.Equal("scene_2", StaticGameData.SceneDatas[201 / 100 - 1].sceneName);
		Assert.Equal(new[] { 72, 82 }, StaticGameData.GetMapData(102).Recommend);
		Assert.Equal(600f, StaticGameData.MonsterDatas[50003].HP);
		var zeros = StaticGameData.DamagableItemZerosDatasTest[201];
		Assert.Equal(300, StaticGameData.getDamagableItemZeroData(zeros.itemZeros, "Car").baseLife);
		// A name missing from the list gives null rather than throwing.
		Assert.Null(StaticGameData.getDamagableItemZeroData(zeros.itemZeros, "Tree"));
	}

	[Fact]
	public void MalformedTablesAreLoggedOrThrownAsEachLoaderIsWritten()
	{
		// The loaders differ on bad input: these three return null, while MonsterData lets the
		// deserializer's InvalidOperationException through.
		Assert.Null(WeaponData.LoadWeaponData("<ArrayOfWeaponData><WeaponData id=\"x\"/></ArrayOfWeaponData>"));
		Assert.Null(CharacterShopData.LoadCharacterShopData("<broken"));
		Assert.Null(TextScript.LoadFromXml("<broken"));
		Assert.Throws<InvalidOperationException>(() => MonsterData.LoadMonsterData("<ArrayOfMonsterData><MonsterData HP=\"lots\"/></ArrayOfMonsterData>"));
	}

	[Fact]
	public void TextScriptsGiveTheirTexts()
	{
		Assert.Equal("Start", StaticGameScripts.GetSceneScript("Task").GetScript("Start"));
		// A missing key gives an empty string, not null.
		Assert.Equal("", StaticGameScripts.GetSceneScript("Task").GetScript("NoSuchKey"));
	}

	[Fact]
	public void WeaponPricesAndTexts()
	{
		WeaponData shotgun = StaticGameData.GetWeaponData(72);
		WeaponData machineGun = StaticGameData.GetWeaponData(82);
		// The shotgun's price carries BASE_GOLD_PRICE and the machine gun's carries
		// BASE_DIAMOND_PRICE, while the machine gun's level 1 upgrade cost carries the gold base.
		Assert.Equal(500 + CsConst.BASE_GOLD_PRICE, shotgun.Price);
		Assert.Equal(20 + CsConst.BASE_DIAMOND_PRICE, machineGun.Price);
		Assert.Equal(600 + CsConst.BASE_GOLD_PRICE, machineGun.GetUpgradeGold(1));
		Assert.Equal("Shotgun", shotgun.WeaponName);
		Assert.Equal("Clears a crowd up close.", shotgun.WeaponDescribe);
		Assert.Equal("Slow", shotgun.WeaponFiringRate);
		Assert.Equal("Spread", shotgun.WeaponCharacteristic);
		// A weapon id with no text entry gives an empty name.
		Assert.Equal("", new WeaponData() { id = 5 }.WeaponName);
	}

	[Fact]
	public void SceneOfAMapAndFilesOldestFirst()
	{
		Assert.Equal(1, MapData.GetSceneID(101));
		// The last two digits are dropped: 11904 gives 119, and 101 gives 1.
		Assert.Equal(119, MapData.GetSceneID(11904));

		string dir = Path.Combine(Path.GetTempPath(), "files-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		try
		{
			foreach (string name in new[] { "b.txt", "a.txt", "c.txt" })
			{
				File.WriteAllText(Path.Combine(dir, name), name);
				// The pause gives each file a distinct write time, so the expected order b, a, c
				// can only come from time, not from name.
				Thread.Sleep(30);
			}
			// The subdirectory must not appear among the files returned.
			Directory.CreateDirectory(Path.Combine(dir, "sub"));
			Assert.Equal(new[] { "b.txt", "a.txt", "c.txt" }, new MyClass().GetFiles(dir).Select(f => f.Name).ToArray());
		}
		finally
		{
			// Deletes recursively, so the temporary directory is removed even when an assertion
			// fails.
			Directory.Delete(dir, true);
		}
	}
}
