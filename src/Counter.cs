using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Counter (统计): counts what the player does: the breakable objects destroyed, by their objId.
/// </summary>
public class Counter
{
	// step 7: destroyed objects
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
	// end step 7
}
