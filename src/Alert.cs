/// <summary>
/// Alert (游戏警告); the scripts use it only as a type.
/// </summary>
public class Alert
{
}
