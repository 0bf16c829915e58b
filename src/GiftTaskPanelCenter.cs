/// <summary>
/// GiftTaskPanelCenter (礼包任务界面).
/// </summary>
public class GiftTaskPanelCenter
{
}
