using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// The game's static data tables, each read once from its XML file under config/data/ on first use.
/// </summary>
public class StaticGameData
{
	static List<WeaponData> weaponDatas;
	static List<CharacterShopData> characterShopDatas;
	static List<SceneData> sceneDatas;
	static Dictionary<int, MonsterData> monsterDatas;
	static Dictionary<int, DamagableItemZerosDataTest> damagableItemZerosDatasTest;
	static List<LoadingInfo> loadingInfoList;
	static List<ItemData> itemList;

	static string LoadText(string name)
	{
		return string.Empty + SceneTools.LoadResources("config/data/" + name);
	}

	static List<WeaponData> WeaponDatas
	{
		get
		{
			if (weaponDatas == null) weaponDatas = WeaponData.LoadWeaponData(LoadText("WeaponData")) ?? new List<WeaponData>();
			return weaponDatas;
		}
	}

	/// <summary>The weapon of that id; null for an id the table does not hold.</summary>
	public static WeaponData GetWeaponData(int id)
	{
		foreach (WeaponData data in WeaponDatas)
		{
			if (data.id == id) return data;
		}
		return null;
	}

	/// <summary>The weapon of that model name; null for a name the table does not hold.</summary>
	public static WeaponData GetWeaponDataByModel(string modelName)
	{
		foreach (WeaponData data in WeaponDatas)
		{
			if (data.modelName == modelName) return data;
		}
		return null;
	}

	/// <summary>The weapons the character's shop lists, in its order; empty for an unknown character.</summary>
	public static List<WeaponData> GetCharacterWeaponData(int charID)
	{
		if (characterShopDatas == null) characterShopDatas = CharacterShopData.LoadCharacterShopData(LoadText("CharacterShopData")) ?? new List<CharacterShopData>();
		List<WeaponData> weapons = new List<WeaponData>();
		foreach (CharacterShopData shop in characterShopDatas)
		{
			if (shop.charID != charID) continue;
			foreach (int id in shop.weapons)
			{
				WeaponData data = GetWeaponData(id);
				if (data != null) weapons.Add(data);
			}
		}
		return weapons;
	}

	/// <summary>The scenes in file order: scene N is SceneDatas[N - 1].</summary>
	public static List<SceneData> SceneDatas
	{
		get
		{
			if (sceneDatas == null) sceneDatas = SceneData.LoadData(LoadText("SceneData"));
			return sceneDatas;
		}
	}

	/// <summary>The map of that id in its scene (MapData.GetSceneID); null for an unknown map.</summary>
	public static MapData GetMapData(int mapID)
	{
		foreach (SceneData scene in SceneDatas)
		{
			if (scene.sceneID != MapData.GetSceneID(mapID) || scene.maps == null) continue;
			foreach (MapData map in scene.maps)
			{
				if (map.mapID == mapID) return map;
			}
		}
		return null;
	}

	/// <summary>The monsters by MonsterID.</summary>
	public static Dictionary<int, MonsterData> MonsterDatas
	{
		get
		{
			if (monsterDatas == null)
			{
				monsterDatas = new Dictionary<int, MonsterData>();
				foreach (MonsterData data in MonsterData.LoadMonsterData(LoadText("MonsterData"))) monsterDatas[data.MonsterID] = data;
			}
			return monsterDatas;
		}
	}

	/// <summary>The damagable scene objects' base lives, by map id (sceneIDE).</summary>
	public static Dictionary<int, DamagableItemZerosDataTest> DamagableItemZerosDatasTest
	{
		get
		{
			if (damagableItemZerosDatasTest == null)
			{
				damagableItemZerosDatasTest = new Dictionary<int, DamagableItemZerosDataTest>();
				foreach (DamagableItemZerosDataTest data in DamagableItemZerosDataTest.LoadData(LoadText("DamagableItemZerosData"))) damagableItemZerosDatasTest[data.sceneIDE] = data;
			}
			return damagableItemZerosDatasTest;
		}
	}

	/// <summary>The entry of that object name in the list; null when none has it.</summary>
	public static DamagableMapData getDamagableItemZeroData(List<DamagableMapData> list, string objName)
	{
		foreach (DamagableMapData data in list)
		{
			if (data.objName == objName) return data;
		}
		return null;
	}

	/// <summary>The loading-screen tips.</summary>
	public static List<LoadingInfo> LoadingInfoList
	{
		get
		{
			if (loadingInfoList == null) loadingInfoList = LoadTable<LoadingInfo>("LoadingInfo");
			return loadingInfoList;
		}
	}

	/// <summary>The shop's items.</summary>
	public static List<ItemData> ItemList
	{
		get
		{
			if (itemList == null) itemList = LoadTable<ItemData>("ItemData");
			return itemList;
		}
	}

	/// <summary>The rows of the table config/data/name (an XML list of T); parse errors are logged and give an empty list.</summary>
	public static List<T> LoadTable<T>(string name)
	{
		try
		{
			XmlSerializer serializer = new XmlSerializer(typeof(List<T>));
			return (List<T>)serializer.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(LoadText(name))));
		}
		catch (Exception e)
		{
			Debug.LogException(e);
		}
		return new List<T>();
	}

	static List<DamagableItemData> damagableItemDatas;

	/// <summary>The breakable object of that objId; null for an id the table does not hold.</summary>
	public static DamagableItemData GetDamagableItem(int objId)
	{
		if (damagableItemDatas == null) damagableItemDatas = LoadTable<DamagableItemData>("DamagableItemData");
		foreach (DamagableItemData data in damagableItemDatas)
		{
			if (data.objId == objId) return data;
		}
		return null;
	}

	/// <summary>The difficulty level of the map in that mode: the map's Level, 1 for an unknown map.</summary>
	public static int GetMapLevel(int mapID, GameMode mode)
	{
		MapData map = GetMapData(mapID);
		return map == null ? 1 : map.Level;
	}

	static Dictionary<int, List<SkillData>> charSkillData;

	/// <summary>The item of that id; null for an id the table does not hold.</summary>
	public static ItemData GetItemData(int itemID)
	{
		return ItemList.Find(item => item.ItemID == itemID);
	}

	/// <summary>Each character's skills, by CharID, in file order.</summary>
	public static Dictionary<int, List<SkillData>> CharSkillData
	{
		get
		{
			if (charSkillData == null)
			{
				charSkillData = new Dictionary<int, List<SkillData>>();
				foreach (SkillData data in LoadTable<SkillData>("SkillData"))
				{
					if (!charSkillData.ContainsKey(data.CharID)) charSkillData[data.CharID] = new List<SkillData>();
					charSkillData[data.CharID].Add(data);
				}
			}
			return charSkillData;
		}
	}
}
