using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// PlayerStoreData (玩家存档数据): what the player owns and has chosen: the characters with their
/// outfits, the selected one, the guns owned, gold and diamonds, auto-fire, level, the maps open to
/// play and the loading tips met. A new store holds the characters of config/data/CharData (the
/// first one unlocked) and the default gun; SaveData writes it to the persistent data folder.
/// </summary>
public class PlayerStoreData
{
	private static PlayerStoreData _instance;

	public static PlayerStoreData Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new PlayerStoreData();
			}
			return _instance;
		}
	}

	/// <summary>The characters, charData[charID - 1].</summary>
	public List<CharData> charData = new List<CharData>();
	/// <summary>The selected character's id, 1-based.</summary>
	public int selectedCharID = 1;
	/// <summary>The guns the player owns.</summary>
	public List<CharacterArmData> guns = new List<CharacterArmData>();

	public PlayerStoreData()
	{
		charData = StaticGameData.LoadTable<CharData>("CharData");
		guns.Add(new CharacterArmData(GameConstants.DefaultGunID));
	}

	[XmlIgnore]
	public CharData SelectedChar
	{
		get { return charData[selectedCharID - 1]; }
	}

	/// <summary>Whether the player owns the gun of that id.</summary>
	public bool HasGun(int gunID)
	{
		foreach (CharacterArmData gun in guns)
		{
			if (gun.id == gunID) return true;
		}
		return false;
	}

	/// <summary>What gold or diamonds are spent on.</summary>
	public enum ConsumptionType
	{
		BuySelectLevelWeapon,
		UnlockPlayer,
		UnlockMap
	}

	public int gold;
	public int diamond;
	public bool AutoFire;
	public int Level = 1;
	public int MaxLevel = 1;
	/// <summary>The map being played.</summary>
	public int CurrentID;
	public string heroNickName = string.Empty;
	public int EnterStartCount;
	public List<int> accessableMaps = new List<int>();
	public List<int> avaliableLoadingInfoIDs = new List<int>();

	public int Gold { get { return gold; } }
	public int Diamond { get { return diamond; } }

	/// <summary>Adds value (negative to spend) to the gold.</summary>
	public void setGold(int value, ConsumptionType type, string describe)
	{
		gold += value;
		Debug.Log("gold " + value + " (" + type + ": " + describe + "), now " + gold);
	}

	/// <summary>Adds value (negative to spend) to the diamonds.</summary>
	public void setDiamond(int value, ConsumptionType type, string describe)
	{
		diamond += value;
		Debug.Log("diamond " + value + " (" + type + ": " + describe + "), now " + diamond);
	}

	/// <summary>The owned gun of that id; null when not owned.</summary>
	public CharacterArmData GetGun(int id)
	{
		foreach (CharacterArmData gun in guns)
		{
			if (gun.id == id) return gun;
		}
		return null;
	}

	/// <summary>Gives the player the gun at grade 0, once.</summary>
	public void BuyGun(int id)
	{
		if (!HasGun(id))
		{
			guns.Add(new CharacterArmData(id));
		}
	}

	/// <summary>The character (0-based) can use the gun when its shop lists it.</summary>
	public bool CanUseGun(int gunID, int charIndex)
	{
		foreach (WeaponData weapon in StaticGameData.GetCharacterWeaponData(charIndex + 1))
		{
			if (weapon.id == gunID) return true;
		}
		return false;
	}

	public bool IsMapAccessable(int mapID)
	{
		return accessableMaps.Contains(mapID);
	}

	public bool HasLoadingInfo(int id)
	{
		return avaliableLoadingInfoIDs.Contains(id);
	}

	/// <summary>Writes the save to PlayerStoreData.xml in the persistent data folder.</summary>
	public void SaveData()
	{
		XmlSerializer serializer = new XmlSerializer(typeof(PlayerStoreData));
		using (FileStream stream = File.Create(Path.Combine(Application.persistentDataPath, "PlayerStoreData.xml")))
		{
			serializer.Serialize(stream, this);
		}
	}
}
