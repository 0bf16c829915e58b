/// <summary>
/// The game's money-purchase panel, opened when the player is short of gold or diamonds for a
/// purchase: it offers that money, naming what was wanted. Nothing is paid through it here.
/// </summary>
public class MoneyPurchasePanel
{
	/// <summary>The panel open now; null when none is.</summary>
	public static MoneyPurchasePanel current;

	public WarnType warnType;
	public string goodsName = string.Empty;
	public string goodsDescribe = string.Empty;

	public static void Open(WarnType warnType, string goodsName, string goodsDescribe)
	{
		current = new MoneyPurchasePanel { warnType = warnType, goodsName = goodsName, goodsDescribe = goodsDescribe };
	}
}
