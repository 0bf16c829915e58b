/// <summary>
/// ShouChongItem (首充礼包的一项): a plain type until the step that uses its members fills it.
/// </summary>
public class ShouChongItem
{
}
