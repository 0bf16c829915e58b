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
}
