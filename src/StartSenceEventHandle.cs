/// <summary>
/// StartSenceEventHandle (角色创建).
/// </summary>
public class StartSenceEventHandle
{
}
