/// <summary>
/// SelectLevelEventHandle (关卡选择): a plain type until the step that uses its members fills it.
/// </summary>
public class SelectLevelEventHandle
{
}
