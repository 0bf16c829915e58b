/// <summary>
/// ShopItemPanelCenter (商店物品界面); the scripts use it only as a type.
/// </summary>
public class ShopItemPanelCenter
{
}
