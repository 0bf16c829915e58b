/// <summary>
/// ShouChongItem (首充礼包的一项).
/// </summary>
public class ShouChongItem
{
}
