/// <summary>
/// DownLoadPanelInit (登录前加载检测).
/// </summary>
public class DownLoadPanelInit
{
}
