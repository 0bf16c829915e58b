/// <summary>
/// What a weapon costs the player now: the currency (0 gold, 1 diamonds) and the price.
/// </summary>
public class WeaponPriceData
{
	public int _buyType;
	public int _buyPrice;
}
