/// <summary>
/// StartSenceEventHandle (角色创建): a plain type until the step that uses its members fills it.
/// </summary>
public class StartSenceEventHandle
{
}
