/// <summary>
/// ItemData: its members come with the steps that use them.
/// </summary>
public class ItemData
{
}
