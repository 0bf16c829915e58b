/// <summary>
/// AchieveData (成就提示框); the scripts use it only as a type.
/// </summary>
public class AchieveData
{
}
