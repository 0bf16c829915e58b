/// <summary>
/// DownLoadPanelInit (登录前加载检测); the scripts use it only as a type.
/// </summary>
public class DownLoadPanelInit
{
}
