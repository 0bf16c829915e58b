/// <summary>
/// ShopNGUI (商店界面); the scripts use it only as a type.
/// </summary>
public class ShopNGUI
{
}
