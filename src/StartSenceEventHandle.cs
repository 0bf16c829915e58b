/// <summary>
/// StartSenceEventHandle (角色创建); the scripts use it only as a type.
/// </summary>
public class StartSenceEventHandle
{
}
