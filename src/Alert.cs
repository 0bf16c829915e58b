/// <summary>
/// Alert (游戏警告).
/// </summary>
public class Alert
{
}
