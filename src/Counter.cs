using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Counter (统计): counts what the player does: OnGetItem counts the items picked up, by id.
/// </summary>
public class Counter
{
	private static Dictionary<int, int> gotItems = new Dictionary<int, int>();

	public static void OnGetItem(int itemID)
	{
		int count;
		gotItems.TryGetValue(itemID, out count);
		gotItems[itemID] = count + 1;
		Debug.Log("Counter.OnGetItem " + itemID + ": " + gotItems[itemID]);
	}
}
