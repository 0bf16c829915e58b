/*
 * Checks the static tables that BeanParser loads into GameData's HashMaps, along with the barrier,
 * animation-clip, head-label and language parsers. Some tests write to shared GameData maps or to
 * GameConstants.language. The language test puts back what it changes.
 */
using System.Collections;
using System.Collections.Generic;
using VelteLix;
using Xunit;

/// <summary>The literal tables BeanParser gathers into GameData, and the XML parsers.</summary>
public class DataTests : World
{
	[Fact]
	public void BootLoadsEveryStaticTable()
	{
		// The role level table has 100 entries keyed by the level as a string.
		Assert.Equal(100, GameData.roleLevelXMLMap.count);
		Assert.Equal("100", ((RoleLevelXMLBean)GameData.roleLevelXMLMap.get("100")).level);
		Assert.NotNull(GameData.armyLevelUpXMLMap.get("1000"));
		Assert.NotNull(GameData.gunUpGridXMLMap.get("WQ1002"));
		Assert.NotNull(GameData.killZombieXMLMap.get("50001"));
		var gem = (ShopGoodsListBean)GameData.shopGoodsListXMLMap.get("BaoShi11");
		Assert.Equal("60", gem.value32);
		Assert.Equal("50", gem.value33);
		Assert.Equal("Image_Hong", gem.icon);
		Assert.Equal("ShiBing", ((ShopGoodsListBean)GameData.shopGoodsListXMLMap.get("SB1002")).goodsKind);

		var talk = (List<SceneTalkXMLBean>)GameData.sceneTalkXMLMap.get("1");
		// The ids stay in file order; a string sort would give 1, 10, 2.
		Assert.Equal(new[] { "1", "2", "10" }, talk.ConvertAll(t => t.id).ToArray());
		Assert.Single((List<SceneTalkXMLBean>)GameData.sceneTalkXMLMap.get("2"));

		var chat = (ChatCloudBean)GameData.chatCloudXMLMap.get("R_LaoFuRen");
		Assert.Single(chat.normal);
		Assert.Equal(3, chat.good.Count);
		Assert.Equal(3, chat.bad.Count);
		// The single normal line is also one of the good lines.
		Assert.Contains(chat.normal[0], chat.good);
		Assert.Single(chat.kingGood);
		Assert.Equal(2, chat.kingBad.Count);
	}

	[Fact]
	public void SceneTalkFollowsTheLanguage()
	{
		HashMap talks = GameData.sceneTalkXMLMap, chats = GameData.chatCloudXMLMap;
		// The chat map is emptied before BeanParser.parser reruns. Both maps and the Chinese
		// language are put back in finally, so later tests see the boot tables.
		GameData.chatCloudXMLMap = new HashMap();
		try
		{
			GameConstants.language = ScriptLanguage.English;
			BeanParser.parser();
			Assert.Equal("Roger!", ((List<SceneTalkXMLBean>)GameData.sceneTalkXMLMap.get("1"))[1].message);
			GameConstants.language = ScriptLanguage.French;
			BeanParser.parser();
			Assert.Equal("Reçu !", ((List<SceneTalkXMLBean>)GameData.sceneTalkXMLMap.get("1"))[1].message);
		}
		finally
		{
			GameConstants.language = ScriptLanguage.Chinese;
			GameData.sceneTalkXMLMap = talks;
			GameData.chatCloudXMLMap = chats;
		}
	}

	[Fact]
	public void BarrierWavesFindTheirSoldiersGoods()
	{
		// The barrier's goods ids are matched against the shop goods, so that map is loaded first.
		GameData.shopGoodsListXMLMap = new ShopGoodsListBeanParser().parser();
		string xml = "<barrier><role>"
			+ "<wave delay=\"2.5\"><ogre name=\"R_DianXiMoFaShi\" count=\"3\" outDelay=\"0.5\"/><ogre name=\"R_Nobody\" count=\"1\" outDelay=\"1\"/></wave>"
			+ "<wave delay=\"10\"><ogre name=\"R_DianXiMoFaShi\" count=\"5\" outDelay=\"0.2\"/></wave>"
			+ "</role></barrier>";

		BarrierBean barrier = new BarrierParser().parserBarrier(xml);

		Assert.Equal(2, barrier.waveList.Count);
		var first = (BarrierWaveBean)barrier.waveList[0];
		Assert.Equal(2.5f, first.delay);
		var group = (BarrierGroupBean)first.groupList[0];
		Assert.Equal(("R_DianXiMoFaShi", 3, 0.5f, "SB1002"), (group.name, group.count, group.outDelay, group.goodsID));
		// An ogre name with no matching goods gets an empty goods id.
		Assert.Equal("", ((BarrierGroupBean)first.groupList[1]).goodsID);
		Assert.Equal(5, ((BarrierGroupBean)((BarrierWaveBean)barrier.waveList[1]).groupList[0]).count);
		// The role library still records the unmatched name, with the value "Y".
		Assert.Equal("Y", barrier.roleLibraryMap.get("R_Nobody"));
	}

	[Fact]
	public void AnimationClipsAreGroupedByBaseName()
	{
		// Names are grouped by cutting the trailing number and any underscore before it:
		// Hero_Run_0 and Hero_Run_1 go under Hero_Run, and Hero_Attack2 under Hero_Attack.
		HashMap clips = XMLParser.parserAniClipXML("Hero_Run_0\nHero_Run_1\n\nHero_Attack2\nHero_Idle\nLonely\n");

		Assert.Equal(new List<string> { "Hero_Run_0", "Hero_Run_1" }, clips.get("Hero_Run"));
		Assert.Equal(new List<string> { "Hero_Attack2" }, clips.get("Hero_Attack"));
		Assert.Equal(new List<string> { "Hero_Idle" }, clips.get("Hero_Idle"));
		// Three groups means the blank line and Lonely, which has no underscore, make no entry.
		Assert.Equal(3, clips.count);
		// Null input gives an empty map, not an exception.
		Assert.Equal(0, XMLParser.parserAniClipXML(null).count);

		var sound = (AniSoundXMLBean)new AniSoundXMLBeanParser().parser().get("NanJunZhu1_GongJi_2");
		Assert.Equal("Sound/jian/onehandswinglarge2", sound.soundPath);
	}

	[Fact]
	public void LanguageGivesTheTextOfTheChosenLanguage()
	{
		Language.setLanguage("en");
		Assert.Equal("Start", Language.get("start"));
		Language.setLanguage("fr");
		Assert.Equal("Gold", Language.get("gold"));
		Language.setLanguage("jp");
		Assert.Equal("ダイヤ", Language.get("diamond"));
		Language.setLanguage("cn");
		Assert.Equal("开始", Language.get("start"));
		Assert.Equal("", Language.get("no such key"));
	}

	[Fact]
	public void HeadLabelSizesAreReadIntoGameData()
	{
		new HeadLabelParser().parserXML("<labels><item resName=\"Boss\" width=\"3\" pixelsWidth=\"192\"/></labels>");
		var label = (HeadLabelXMLBean)GameData.headLabelXMLMap.get("Boss");
		Assert.Equal((3f, 192f), (label.width, label.pixelsWidth));

		// Truncated XML leaves the entry read before in place.
		new HeadLabelParser().parserXML("<labels><item resName=");
		Assert.Same(label, GameData.headLabelXMLMap.get("Boss"));
	}
}
