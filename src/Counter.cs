using System.Collections.Generic;

/// <summary>
/// Counter (统计): counts what the player does: heroes unlocked, weapons got and items picked up (by id).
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

	// step 6: items picked up
	public static Dictionary<int, int> gotItems = new Dictionary<int, int>();

	public static void OnGetItem(int itemID)
	{
		int count;
		gotItems.TryGetValue(itemID, out count);
		gotItems[itemID] = count + 1;
	}
	// end step 6
}
