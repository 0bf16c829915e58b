/// <summary>
/// DailyTaskPanelCenter (每日任务界面).
/// </summary>
public class DailyTaskPanelCenter
{
}
