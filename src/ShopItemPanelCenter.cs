/// <summary>
/// ShopItemPanelCenter (商店物品界面): a plain type until the step that uses its members fills it.
/// </summary>
public class ShopItemPanelCenter
{
}
