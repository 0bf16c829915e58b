/// <summary>
/// LevelClick (界面按钮Click事件): a plain type until the step that uses its members fills it.
/// </summary>
public class LevelClick
{
}
