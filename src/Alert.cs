/// <summary>
/// Alert (游戏警告): a plain type until the step that uses its members fills it.
/// </summary>
public class Alert
{
}
