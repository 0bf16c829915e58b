/// <summary>
/// AllFunctionBtnClick (界面功能按钮): a plain type until the step that uses its members fills it.
/// </summary>
public class AllFunctionBtnClick
{
}
