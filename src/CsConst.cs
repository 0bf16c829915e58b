/// <summary>
/// The game's computed-value constants.
/// </summary>
public class CsConst
{
	/// <summary>Base of every gold price: a weapon's price and upgrade costs are offsets from it.</summary>
	public const int BASE_GOLD_PRICE = 1000;
	/// <summary>Base of every diamond price.</summary>
	public const int BASE_DIAMOND_PRICE = 10;
	/// <summary>Item ids above this are talents (innate skills); those at or below it are skills.</summary>
	public const int INNATE_BASEID = 3000;

	/// <summary>A breakable object's life at the map level: base life, a fifth more each level above 1.</summary>
	public static int CalculateItemHealth(float baseLife, int level)
	{
		return (int)(baseLife * (1 + 0.2f * (level - 1)));
	}

	/// <summary>A zombie's health (and what scales like it) at the map level: a quarter more each level above 1.</summary>
	public static int CalculateZombieHealth(float baseValue, int level)
	{
		return (int)(baseValue * (1 + 0.25f * (level - 1)));
	}

	/// <summary>A defence fence's HP at the map level: a half more each level above 1.</summary>
	public static int CalculateDefendBarrelHP(float baseLife, int level)
	{
		return (int)(baseLife * (1 + 0.5f * (level - 1)));
	}
}
