/// <summary>
/// CameraFollow (地表巡逻主摄像机跟随).
/// </summary>
public class CameraFollow
{
}
