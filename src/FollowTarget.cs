/// <summary>
/// FollowTarget (跟随目标): a plain type until the step that uses its members fills it.
/// </summary>
public class FollowTarget
{
}
