/// <summary>
/// AchievePanelCenter (成就界面): a plain type until the step that uses its members fills it.
/// </summary>
public class AchievePanelCenter
{
}
