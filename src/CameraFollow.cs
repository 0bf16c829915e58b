/// <summary>
/// CameraFollow (地表巡逻主摄像机跟随): a plain type until the step that uses its members fills it.
/// </summary>
public class CameraFollow
{
}
