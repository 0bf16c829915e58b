/// <summary>
/// LevelPanelManager (关卡界面管理).
/// </summary>
public class LevelPanelManager
{
}
