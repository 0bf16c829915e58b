/// <summary>
/// AllFunctionBtnClick (界面功能按钮).
/// </summary>
public class AllFunctionBtnClick
{
}
