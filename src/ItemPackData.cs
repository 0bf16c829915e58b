/// <summary>
/// ItemPackData (物品包).
/// </summary>
public class ItemPackData
{
}
