/// <summary>
/// AchieveData (成就提示框).
/// </summary>
public class AchieveData
{
}
