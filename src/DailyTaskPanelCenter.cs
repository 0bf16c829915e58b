/// <summary>
/// DailyTaskPanelCenter (每日任务界面); the scripts use it only as a type.
/// </summary>
public class DailyTaskPanelCenter
{
}
