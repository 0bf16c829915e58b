/// <summary>
/// AchievePanelCenter (成就界面).
/// </summary>
public class AchievePanelCenter
{
}
