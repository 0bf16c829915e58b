/// <summary>
/// Counter (统计): counts what the player does. Its members come with the steps that use them.
/// </summary>
public class Counter
{
}
