/// <summary>
/// GiftTaskPanelCenter (礼包任务界面); the scripts use it only as a type.
/// </summary>
public class GiftTaskPanelCenter
{
}
