/// <summary>
/// ItemSkillBase: the skill of an item (itemData: its value BaseDmg and its Duration), started by
/// SpecialSkillsController.UseItem. Each skill makes itself avaliable again when its effect is over.
/// </summary>
public abstract class ItemSkillBase : SkillBase
{
	public ItemData itemData;

	public ItemSkillBase(ItemData itemData, SpecialSkillsController controller) : base(controller)
	{
		this.itemData = itemData;
		InitialParameters();
	}

	/// <summary>Marks the skill running; the item skills that do not set active themselves call it first.</summary>
	public override void StartSkill()
	{
		active = true;
	}
}
