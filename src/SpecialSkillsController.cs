using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// SpecialSkillsController: the player's skills. At start it makes the character's skills from
/// StaticGameData.CharSkillData (the class each SkillData names, at level 1); UseSkill starts one
/// when it is avaliable, and it is avaliable again once its cooldown (SkillData.CD, from its start)
/// has passed and it has ended. UseItem makes and starts the skill of an item, unless that item's
/// last skill is not avaliable yet. Each frame it ticks the active skills' UpdateSkill.
/// OnEndSkillAnimation, called by the skills when their animation is over, fades out the skill clips
/// (layer 8) of the player's animation.
/// </summary>
public class SpecialSkillsController : MonoBehaviour
{
	public List<SkillBase> skills = new List<SkillBase>();
	public Dictionary<int, ItemSkillBase> itemSkills = new Dictionary<int, ItemSkillBase>();

	void Start()
	{
		CharacterStatus status = GetComponent<CharacterStatus>();
		List<SkillData> datas;
		if (status == null || status.gamingCharData == null || !StaticGameData.CharSkillData.TryGetValue(status.gamingCharData.charID, out datas))
		{
			return;
		}
		foreach (SkillData data in datas)
		{
			System.Type type = System.Type.GetType(data.SkillName ?? string.Empty);
			if (type == null)
			{
				Debug.Log("SpecialSkillsController: no skill class " + data.SkillName + " for skill " + data.SkillID);
				continue;
			}
			skills.Add((SkillBase)System.Activator.CreateInstance(type, 1, data, this));
		}
	}

	public void UseSkill(int skillID)
	{
		foreach (SkillBase skill in skills)
		{
			if (skill.skillData.SkillID == skillID && skill.avaliable)
			{
				skill.startTime = Time.time;
				skill.StartSkill();
			}
		}
	}

	public void UseItem(int itemID)
	{
		ItemSkillBase skill;
		if (itemSkills.TryGetValue(itemID, out skill) && !skill.avaliable)
		{
			return;
		}
		ItemData data = StaticGameData.GetItemData(itemID);
		skill = data == null ? null : CreateItemSkill(data);
		if (skill == null)
		{
			Debug.Log("SpecialSkillsController: no item skill for item " + itemID);
			return;
		}
		itemSkills[itemID] = skill;
		skill.StartSkill();
	}

	/// <summary>The skill of the items ItemEnum names; for the others, the class the item's data names.</summary>
	ItemSkillBase CreateItemSkill(ItemData data)
	{
		switch ((ItemEnum)data.ItemID)
		{
			case ItemEnum.FireBomb: return new FireBombItemSkill(data, this);
			case ItemEnum.Grenade: return new GrenadeItemSkill(data, this);
			case ItemEnum.Cheese2: return new ExtraExp2ItemSkill(data, this);
			case ItemEnum.Cheese4: return new ExtraExp4ItemSkill(data, this);
			case ItemEnum.Cheese6: return new ExtraExp6ItemSkill(data, this);
			case ItemEnum.Cheese8: return new ExtraExp8ItemSkill(data, this);
			case ItemEnum.HealBag: return new HealBagItemSkill(data, this);
			case ItemEnum.Shield: return new ShieldItemSkill(data, this);
			case ItemEnum.LuckyCigar: return new CigarItemSkill(data, this);
			case ItemEnum.Vodka: return new VodkaItemSkill(data, this);
			case ItemEnum.GatherGold1: return new GatherGold1ItemSkill(data, this);
			case ItemEnum.TeddyDecoy: return new TeddyDecoyItemSkill(data, this);
			case ItemEnum.Tank: return new TankItemSkill(data, this);
		}
		System.Type type = System.Type.GetType(data.SkillName ?? string.Empty);
		return type == null ? null : (ItemSkillBase)System.Activator.CreateInstance(type, data, this);
	}

	void Update()
	{
		foreach (SkillBase skill in skills)
		{
			if (skill.active)
			{
				skill.UpdateSkill();
			}
			else if (!skill.avaliable && Time.time - skill.startTime >= skill.skillData.CD)
			{
				skill.avaliable = true;
			}
		}
		foreach (ItemSkillBase skill in new List<ItemSkillBase>(itemSkills.Values))
		{
			if (skill.active)
			{
				skill.UpdateSkill();
			}
		}
	}

	public void OnEndSkillAnimation()
	{
		if (animation == null)
		{
			return;
		}
		foreach (AnimationState state in animation)
		{
			if (state.layer == 8 && state.enabled)
			{
				animation.Blend(state.name, 0f, 0.1f);
			}
		}
	}
}
