using System.Collections.Generic;

/// <summary>
/// PlayerStoreData (玩家存档数据): what the player owns and has chosen: the characters with their
/// outfits, the selected one, the guns owned. A new store holds the first character with the
/// default gun.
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

	// step 5: characters, selected character, owned guns
	/// <summary>The characters, charData[charID - 1].</summary>
	public List<CharData> charData = new List<CharData>();
	/// <summary>The selected character's id, 1-based.</summary>
	public int selectedCharID = 1;
	/// <summary>The guns the player owns.</summary>
	public List<CharacterArmData> guns = new List<CharacterArmData>();

	public PlayerStoreData()
	{
		charData.Add(new CharData(1));
		guns.Add(new CharacterArmData(GameConstants.DefaultGunID));
	}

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
	// end step 5
}
