/*
 * Builds HeroMan snapshots for the character-selection screen and spawns a display model for each
 * one. The data comes from the player's stored character data, the scene text scripts and the
 * static skill tables. AllHero and getAllHero both take a 1-based hero id and read charData at id
 * minus 1. AllHero reads the id set beforehand through HeroId, while getAllHero takes it as an
 * argument and first resets an unusable gun to the default. Models come from CreateNewCharacter,
 * which pulls a pooled character, turns off its gameplay scripts and calls ChangeSameTypeGun to
 * swap in pooled gun models.
 */
using UnityEngine;
using System.Collections.Generic;
using VelteLix;
/// <summary>
/// Skill entry built for the hero details panel; SkillId and SkillIDXML hold the skill's id, used
/// for text and texture lookups.
/// </summary>
public class SkillDataInfo
{
	private int skillID;
	private string skillDes;
	private Texture skillPic;
	private int skillIDXML;
	public int SkillId {
		get {
			return this.skillID;
		}
		set {
			this.skillID = value;
		}
	}

	public int SkillIDXML {
		get {
			return this.skillIDXML;
		}
		set {
			this.skillIDXML = value;
		}
	}

	public string SkillDes {
		get {
			return this.skillDes;
		}
		set {
			this.skillDes = value;
		}
	}

	public Texture SkillPic {
		get {
			return this.skillPic;
		}
		set {
			this.skillPic = value;
		}
	}
}

/// <summary>
/// Holds one hero's display data with no logic of its own; HeroHome fills every field.
/// </summary>
public class HeroMan
{
	private int id;
	private string name;
	private bool isLock;
	private List<SkillDataInfo> skillItems;
	private string des;
	private GameObject _heroModel;
	public int Id {
		get {
			return this.id;
		}
		set {
			this.id = value;
		}
	}
	public string Name {
		get {
			return this.name;
		}
		set {
			this.name = value;
		}
	}

	public bool IsLock {
		get {
			return this.isLock;
		}
		set {
			this.isLock = value;
		}
	}

	public List<SkillDataInfo> SkillItems {
		get {
			return this.skillItems;
		}
		set {
			this.skillItems = value;
		}
	}

	public string Des {
		get {
			return this.des;
		}
		set {
			this.des = value;
		}
	}

	public GameObject HeroModel {
		get {
			return this._heroModel;
		}
		set {
			this._heroModel = value;
		}
	}
}

public class HeroHome : MonoBehaviour {

	private HeroMan _allHero;

	private int _heroId;

	/// <summary>
	/// Rebuilds the hero on every read and never stores it in _allHero. HeroId must be set first
	/// and be at least 1, because HeroId 1 maps to charData[0]. Each read also spawns a new model,
	/// rewrites the HeroName label and changes selectedCharID through CreateModelForShow.
	/// </summary>
	public HeroMan AllHero {
		get {
			HeroMan hero = new HeroMan ();
			hero.Id = HeroId;// heroid 
			hero.IsLock = PlayerStoreData.Instance.charData [HeroId - 1].isLocked;
			hero.Des = StaticGameScripts.GetSceneScript ("SelectCharacter").GetScript ("CharDesc" + HeroId);
			hero.Name = StaticGameScripts.GetSceneScript ("SelectCharacter").GetScript ("CharName" + HeroId);
			List<SkillDataInfo> skillDataInfos = new List<SkillDataInfo> ();
			// A null table, or a hero missing from it, gives an empty SkillItems list rather than
			// null; only entries with SkillType 1 are kept.
			if (StaticGameData.CharSkillData!=null && StaticGameData.CharSkillData.ContainsKey (HeroId)) {
				foreach (SkillData skillData in StaticGameData.CharSkillData[HeroId]) {
					if (skillData.SkillType == 1) {
						SkillDataInfo skillDataInfo = new SkillDataInfo ();
						skillDataInfo.SkillId = skillData.SkillID;
						skillDataInfo.SkillIDXML = skillData.SkillID;
						skillDataInfo.SkillDes = StaticGameScripts.GetSceneScript ("SelectCharacter").GetScript ("SkillDesc" + skillData.SkillID);
						// The path is built from the skill id, so skill 12 loads
						// Texture/Skill/bg_12_100; the as-cast leaves SkillPic null if the
						// resource is not a Texture.
						skillDataInfo.SkillPic = SceneTools.LoadResources ("Texture/Skill/bg_" + skillData.SkillID + "_100") as Texture;
						skillDataInfos.Add (skillDataInfo);
					}
				}
			}
			hero.SkillItems = skillDataInfos;
			// CreateModelForShow takes the 0-based index, so HeroId 3 passes 2.
			hero.HeroModel = CreateModelForShow (HeroId - 1); //创建角色模型
			return hero;
		}
	}

	/// <summary>
	/// Does the same build as AllHero for an explicit 1-based id. It differs in two ways: it leaves
	/// selectedCharID unchanged, and it checks the stored gun before spawning the model.
	/// </summary>
	public HeroMan getAllHero( int newHeroId){
		HeroMan hero = new HeroMan ();
		hero.Id = newHeroId;
		hero.IsLock = PlayerStoreData.Instance.charData [newHeroId - 1].isLocked;
		hero.Des = StaticGameScripts.GetSceneScript ("SelectCharacter").GetScript ("CharDesc" + newHeroId);
		hero.Name = StaticGameScripts.GetSceneScript ("SelectCharacter").GetScript ("CharName" + newHeroId);
		List<SkillDataInfo> skillDataInfos = new List<SkillDataInfo> ();
		if (StaticGameData.CharSkillData!=null && StaticGameData.CharSkillData.ContainsKey (newHeroId)) {
			foreach (SkillData skillData in StaticGameData.CharSkillData[newHeroId]) {
				if (skillData.SkillType == 1) {
					SkillDataInfo skillDataInfo = new SkillDataInfo ();
					skillDataInfo.SkillId = skillData.SkillID;
					skillDataInfo.SkillIDXML = skillData.SkillID;
					skillDataInfo.SkillDes = StaticGameScripts.GetSceneScript ("SelectCharacter").GetScript ("SkillDesc" + skillData.SkillID);
					skillDataInfo.SkillPic = SceneTools.LoadResources ("Texture/Skill/bg_" + skillData.SkillID + "_100") as Texture;
					skillDataInfos.Add (skillDataInfo);
				}
			}
		}
		hero.SkillItems = skillDataInfos;
		
		int currentGunID = PlayerStoreData.Instance.charData [newHeroId - 1].outfit.currentGunID;  //让枪换新
		// If the hero cannot use its saved gun, the stored outfit is overwritten with
		// GameConstants.DefaultGunID, so the spawned model and later reads of charData agree.
		if(!PlayerStoreData.Instance.CanUseGun(currentGunID,newHeroId-1)){
			currentGunID = GameConstants.DefaultGunID;
			PlayerStoreData.Instance.charData [newHeroId - 1].outfit.currentGunID = currentGunID;
			Debug.Log (""+(newHeroId-1)+" CanUseGun is false, gunid:"+currentGunID);
		}

		UILabel heroName = GameObject.Find ("HeroName").GetComponent<UILabel> ();
		heroName.text = StaticGameScripts.GetSceneScript ("SelectCharacter").GetScript ("CharName" + newHeroId);
		WeaponData weaponData = StaticGameData.GetWeaponData (currentGunID);
		string CharName = PlayerStoreData.Instance.charData [newHeroId - 1].charName;

		// The pool key joins the stored character name and the weapon type with a dash, so the
		// body spawned matches the gun type.
		GameObject newCharacter = CreateNewCharacter (CharName + "-" + weaponData.weaponType, weaponData);
		// CreateNewCharacter has already called ChangeSameTypeGun, so this call swaps the gun
		// slots a second time with the same weapon.
		hero.HeroModel = ChangeSameTypeGun(newCharacter,weaponData);
		return hero;
	}

	public int HeroId {
		set {
			this._heroId = value;
		}
		get {
			return this._heroId;
		}
	}

	/// <summary>
	/// Takes a 0-based index and writes selectedCharID as index plus 1, then reads the gun through
	/// SelectedChar. The selection must therefore be written before the gun lookup, or the gun of
	/// the previous hero would be used.
	/// </summary>
	public GameObject CreateModelForShow (int modelId)
	{
		PlayerStoreData.Instance.selectedCharID = modelId + 1;
		string CharName = PlayerStoreData.Instance.charData [modelId].charName;
		int currentGunID = PlayerStoreData.Instance.SelectedChar.outfit.currentGunID;
		
		UILabel heroName = GameObject.Find ("HeroName").GetComponent<UILabel> ();
		heroName.text = StaticGameScripts.GetSceneScript ("SelectCharacter").GetScript ("CharName" + (modelId + 1));
		WeaponData weaponData = StaticGameData.GetWeaponData (currentGunID);

		GameObject newCharacter = CreateNewCharacter (CharName + "-" + weaponData.weaponType, weaponData);
		return ChangeSameTypeGun(newCharacter,weaponData);
	}

	/// <summary>
	/// Spawns the pooled character and freezes it for display. Physics is made kinematic and the
	/// animation driver, movement, input and special-skill scripts are disabled. The rest clip is
	/// then played directly on the Animation component.
	/// </summary>
	public GameObject CreateNewCharacter (string charModelName, WeaponData weaponData)
	{
		GameObject player = GamePool.spawn (charModelName, true);
		player.GetComponent<Rigidbody> ().isKinematic = true;
		player.GetComponent<PlayerAnimation> ().enabled = false;
		player.GetComponent<PlayerMovementMoter> ().enabled = false;
		player.GetComponent<PadInput> ().enabled = false;
		player.GetComponent<SpecialSkillsController> ().enabled = false;
		// The clip name is still read from the PlayerAnimation component even though that
		// component was just disabled.
		player.animation.Play (player.GetComponent<PlayerAnimation>().rest.name); //改成等待动画
		player.animation.Play ();				

		// 关闭光圈
		Transform lightTF = player.transform.FindChild ("light");
		if (lightTF != null) {
			lightTF.gameObject.SetActive (false);
		}
				
		player = ChangeSameTypeGun (player, weaponData);
				
		player.layer = LayerMask.NameToLayer ("myPlayer");

		return player;
	}

	/// <summary>
	/// Replaces every gun slot of the Weapon component with a newly pooled weapon_&lt;modelName&gt;
	/// object. Each new gun copies the old slot's parent and local rotation, position and scale,
	/// and the old gun is returned to the pool.
	/// </summary>
	public GameObject ChangeSameTypeGun (GameObject player, WeaponData weaponData)
	{
		Weapon playerWeapon = player.GetComponent<Weapon> ();
		
		int index = 0;
		foreach (Transform gunTransform in playerWeapon.gunTransforms) {
			GameObject newGun = GamePool.spawn ("weapon_" + weaponData.modelName, true);
			newGun.transform.parent = gunTransform.parent;
			newGun.transform.localRotation = gunTransform.localRotation;
			newGun.transform.localPosition = gunTransform.localPosition;
			newGun.transform.localScale = gunTransform.localScale;

			
			// index follows the enumeration, so each new gun is written into the slot of the gun
			// it copied.
			playerWeapon.gunTransforms [index++] = newGun.transform;
			GamePool.despawn (gunTransform.gameObject);
		}
		
		// gunName and the gun weight are updated only after all slots have been swapped to the new
		// model.
		player.GetComponent<Weapon> ().gunName = weaponData.modelName;
		CommonFunction.changeGunWeight (player, weaponData);
		return player;
	}
	
}
