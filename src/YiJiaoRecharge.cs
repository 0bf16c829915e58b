/// <summary>
/// YiJiaoRecharge (布施Event管理); the scripts use it only as a type.
/// </summary>
public class YiJiaoRecharge
{
}
