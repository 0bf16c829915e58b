/// <summary>
/// ShopNGUI (商店界面).
/// </summary>
public class ShopNGUI
{
}
