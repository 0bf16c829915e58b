/// <summary>
/// TaskModule (任务): the maps' missions and the player's progress in them. Its members come with
/// the steps that use them.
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
}
