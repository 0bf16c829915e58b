/// <summary>
/// Achievement (成就): a plain type until the step that uses its members fills it.
/// </summary>
public class Achievement
{
}
