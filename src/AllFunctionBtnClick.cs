/// <summary>
/// AllFunctionBtnClick (界面功能按钮); the scripts use it only as a type.
/// </summary>
public class AllFunctionBtnClick
{
}
