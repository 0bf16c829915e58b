/// <summary>
/// The languages the scene talk and text tables come in.
/// </summary>
public enum ScriptLanguage
{
	Chinese,
	English,
	Arabic,
	French
}
