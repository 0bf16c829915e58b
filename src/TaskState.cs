/// <summary>
/// Where a mission stands.
/// </summary>
public enum TaskState
{
	Doing,
	Finished
}
