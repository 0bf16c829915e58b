/// <summary>
/// WarnType (代币类型): the money a warning or purchase is about.
/// </summary>
public enum WarnType
{
	Gold,
	Diamond
}
