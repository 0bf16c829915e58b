/// <summary>
/// ItemPackData (物品包): a plain type until the step that uses its members fills it.
/// </summary>
public class ItemPackData
{
}
