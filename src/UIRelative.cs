/// <summary>
/// How CsGUI scales a layout rectangle to the screen.
/// </summary>
public enum UIRelative
{
	AllRelative
}
