/// <summary>
/// The player's progress in one mission: its state and the count reached.
/// </summary>
public class TaskData
{
	public TaskState State = TaskState.Doing;
	public int Arg;
}
