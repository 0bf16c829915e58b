/// <summary>
/// ShouChongItem (首充礼包的一项); the scripts use it only as a type.
/// </summary>
public class ShouChongItem
{
}
