/// <summary>
/// LoginGiftManager (登录Bonus): a plain type until the step that uses its members fills it.
/// </summary>
public class LoginGiftManager
{
}
