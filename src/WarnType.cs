/// <summary>
/// WarnType (代币类型): a plain type until the step that uses its members fills it.
/// </summary>
public class WarnType
{
}
