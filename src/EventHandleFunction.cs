/// <summary>
/// EventHandleFunction (Event管理); the scripts use it only as a type.
/// </summary>
public class EventHandleFunction
{
}
