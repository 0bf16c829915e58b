/// <summary>
/// YiJiaoRecharge (布施Event管理).
/// </summary>
public class YiJiaoRecharge
{
}
