/// <summary>
/// DailyTaskPanelCenter (每日任务界面): a plain type until the step that uses its members fills it.
/// </summary>
public class DailyTaskPanelCenter
{
}
