/// <summary>
/// AchievePanelCenter (成就界面); the scripts use it only as a type.
/// </summary>
public class AchievePanelCenter
{
}
