/// <summary>
/// ItemPackData (物品包); the scripts use it only as a type.
/// </summary>
public class ItemPackData
{
}
