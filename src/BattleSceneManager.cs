/// <summary>
/// BattleSceneManager (战斗场景管理): a plain type until the step that uses its members fills it.
/// </summary>
public class BattleSceneManager
{
}
