/// <summary>
/// LevelPanelManager (关卡界面管理); the scripts use it only as a type.
/// </summary>
public class LevelPanelManager
{
}
