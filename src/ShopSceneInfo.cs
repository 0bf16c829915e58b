/// <summary>
/// What the Shop scene opens on: the tab and the item shown first.
/// </summary>
public class ShopSceneInfo
{
	public ShopCategory defaultCategory = ShopCategory.Null;
	public int defaultItemID;
}
