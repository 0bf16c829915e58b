/// <summary>
/// LoginGiftManager (登录Bonus).
/// </summary>
public class LoginGiftManager
{
}
