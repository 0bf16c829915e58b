/// <summary>
/// ShopItemPanelCenter (商店物品界面).
/// </summary>
public class ShopItemPanelCenter
{
}
