/// <summary>
/// 商店类型表的一行: init keeps the row's values as given, in the order its parser writes them.
/// </summary>
public class ShopGoodsKindBean
{
	public string category;
	public string code;
	public string name;
	public string kind;
	public string libName;

	public void init(string category, string code, string name, string kind, string libName)
	{
		this.category = category;
		this.code = code;
		this.name = name;
		this.kind = kind;
		this.libName = libName;
	}
}
