/// <summary>
/// 商店界面的类型.
/// </summary>
public enum ShopCategory
{
	Null,
	Weapon,
	Skill,
	Innate
}
