/// <summary>
/// AddUpChongZhi (累充): a plain type until the step that uses its members fills it.
/// </summary>
public class AddUpChongZhi
{
}
