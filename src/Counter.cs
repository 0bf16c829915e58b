/// <summary>
/// Counter (统计): counts what the player does: heroes unlocked and weapons got.
/// </summary>
public class Counter
{
	public static int unlockCharCount;
	public static int getWeaponCount;

	public static void OnUnlockChar(int charID)
	{
		unlockCharCount++;
	}

	public static void OnGetWeapon()
	{
		getWeaponCount++;
	}
}
