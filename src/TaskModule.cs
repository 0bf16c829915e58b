/// <summary>
/// TaskModule (任务): the maps' missions and the player's progress in them: the objects destroyed
/// for the destroy missions, by objId.
/// </summary>
public class TaskModule
{
	private static TaskModule _instance;

	public static TaskModule Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new TaskModule();
			}
			return _instance;
		}
	}

	// step 7: destroy missions
	/// <summary>How many objects of each objId were destroyed in the mission.</summary>
	public System.Collections.Generic.Dictionary<int, int> destroyedObjs = new System.Collections.Generic.Dictionary<int, int>();

	public void OnDestroyObj(int objId)
	{
		int count;
		destroyedObjs.TryGetValue(objId, out count);
		destroyedObjs[objId] = count + 1;
	}
	// end step 7
}
