/// <summary>
/// ShopNGUI (商店界面): a plain type until the step that uses its members fills it.
/// </summary>
public class ShopNGUI
{
}
