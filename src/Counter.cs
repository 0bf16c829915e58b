using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Counter (统计): counts what the player does: heroes unlocked, weapons got, items picked up (by id), breakable objects destroyed (by objId).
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

	public static Dictionary<int, int> gotItems = new Dictionary<int, int>();

	public static void OnGetItem(int itemID)
	{
		int count;
		gotItems.TryGetValue(itemID, out count);
		gotItems[itemID] = count + 1;
	}

	/// <summary>How many objects of each objId the player destroyed.</summary>
	public static Dictionary<int, int> destroyedObjs = new Dictionary<int, int>();

	/// <summary>Counts an object of that objId destroyed (a coroutine of the destroyed object).</summary>
	public static IEnumerator OnDestoryObj(int objId)
	{
		int count;
		destroyedObjs.TryGetValue(objId, out count);
		destroyedObjs[objId] = count + 1;
		yield break;
	}
}
