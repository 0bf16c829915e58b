/// <summary>
/// BulletInfo: what a bullet hit carries: a plain type until the step that uses its members fills it.
/// </summary>
public class BulletInfo
{
}
