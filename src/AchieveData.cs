/// <summary>
/// AchieveData (成就提示框): a plain type until the step that uses its members fills it.
/// </summary>
public class AchieveData
{
}
