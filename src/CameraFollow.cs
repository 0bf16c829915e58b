/// <summary>
/// CameraFollow (地表巡逻主摄像机跟随); the scripts use it only as a type.
/// </summary>
public class CameraFollow
{
}
