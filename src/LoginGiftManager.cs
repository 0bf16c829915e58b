/// <summary>
/// LoginGiftManager (登录Bonus); the scripts use it only as a type.
/// </summary>
public class LoginGiftManager
{
}
