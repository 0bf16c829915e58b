/// <summary>
/// EventHandleFunction (Event管理).
/// </summary>
public class EventHandleFunction
{
}
