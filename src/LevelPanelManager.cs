/// <summary>
/// LevelPanelManager (关卡界面管理): a plain type until the step that uses its members fills it.
/// </summary>
public class LevelPanelManager
{
}
