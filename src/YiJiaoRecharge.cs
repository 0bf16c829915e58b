/// <summary>
/// YiJiaoRecharge (布施Event管理): a plain type until the step that uses its members fills it.
/// </summary>
public class YiJiaoRecharge
{
}
