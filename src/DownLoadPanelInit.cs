/// <summary>
/// DownLoadPanelInit (登录前加载检测): a plain type until the step that uses its members fills it.
/// </summary>
public class DownLoadPanelInit
{
}
