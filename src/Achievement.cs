/// <summary>
/// Achievement (成就); the scripts use it only as a type.
/// </summary>
public class Achievement
{
}
