using System.Collections.Generic;

/// <summary>
/// TaskModule (任务): the maps' missions (config/data/MapTaskData) and the player's progress in
/// them, one TaskData per mission, begun on first look; the objects destroyed, by objId.
/// </summary>
public class TaskModule
{
	private static TaskModule _instance;
	private List<MapTaskData> _maps;
	private Dictionary<int, List<TaskData>> _progress = new Dictionary<int, List<TaskData>>();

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

	/// <summary>The map's missions and the player's progress in each (empty lists for a map without missions).</summary>
	public void GetDataByScene(int mapID, out MapTaskData mapTask, out List<TaskData> playerTasks, out List<MissionData> missions)
	{
		if (_maps == null)
		{
			_maps = StaticGameData.LoadTable<MapTaskData>("MapTaskData");
		}
		mapTask = _maps.Find(m => m.mapID == mapID);
		missions = mapTask != null ? mapTask.missions : new List<MissionData>();
		if (!_progress.TryGetValue(mapID, out playerTasks))
		{
			playerTasks = new List<TaskData>();
			foreach (MissionData mission in missions)
			{
				playerTasks.Add(new TaskData());
			}
			_progress[mapID] = playerTasks;
		}
	}

	/// <summary>How many objects of each objId were destroyed in the mission.</summary>
	public System.Collections.Generic.Dictionary<int, int> destroyedObjs = new System.Collections.Generic.Dictionary<int, int>();

	public void OnDestroyObj(int objId)
	{
		int count;
		destroyedObjs.TryGetValue(objId, out count);
		destroyedObjs[objId] = count + 1;
	}
}
