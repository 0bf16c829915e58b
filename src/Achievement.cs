/// <summary>
/// Achievement (成就).
/// </summary>
public class Achievement
{
}
