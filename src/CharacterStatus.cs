using UnityEngine;

/// <summary>
/// CharacterStatus (角色状态): the player character's stats: HP (its maximum from the base HP and
/// what buffs add), hate, the buff manager, the character's data and its skill sounds.
/// </summary>
public class CharacterStatus : MonoBehaviour
{
	/// <summary>The maximum HP before buffs.</summary>
	public int baseHp = 100;
	public CharacterBuffAttribute buffAttribute = new CharacterBuffAttribute();
	/// <summary>How much the zombies want to go for this character.</summary>
	public float baseHate = 1f;
	/// <summary>Damage per second of the gun in the character's hands (Weapon.gunName): its damage
	/// over its attack time, at the grade of the player's gun (0 for a gun not owned).</summary>
	public float DPS
	{
		get
		{
			WeaponData gun = StaticGameData.GetWeaponDataByModel(GetComponent<Weapon>().gunName);
			CharacterArmData owned = PlayerStoreData.Instance.GetGun(gun.id);
			int grade = owned == null ? 0 : owned.grade;
			return gun.dmg[grade] / gun.atkRate[grade];
		}
	}
	/// <summary>The sounds of the character's skills.</summary>
	public AudioClip[] adiSkills = new AudioClip[0];
	/// <summary>The data of the character being played.</summary>
	public CharData gamingCharData;

	private int currentHp;
	private PlayerBuffManager _buffManager;

	void Awake()
	{
		gamingCharData = PlayerStoreData.Instance.SelectedChar;
		currentHp = MaxHp;
	}

	/// <summary>The base HP times the HP rate, plus the added HP.</summary>
	public int MaxHp
	{
		get { return (int)(baseHp * buffAttribute.hpPer + buffAttribute.hp); }
	}

	/// <summary>Kept within 0..MaxHp.</summary>
	public int CurrentHp
	{
		get { return currentHp; }
		set { currentHp = Mathf.Clamp(value, 0, MaxHp); }
	}

	public bool alive
	{
		get { return currentHp > 0; }
	}

	public PlayerBuffManager buffManager
	{
		get
		{
			if (_buffManager == null)
			{
				_buffManager = GetComponent<PlayerBuffManager>();
			}
			return _buffManager;
		}
	}

	/// <summary>Plays a sound of the character through its audio source.</summary>
	public void PlayCharSoundFX(AudioClip clip)
	{
		if (clip != null && audio != null)
		{
			audio.PlayOneShot(clip);
		}
	}
}
