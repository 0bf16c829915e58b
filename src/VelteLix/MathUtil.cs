namespace VelteLix
{
	/// <summary>
	/// Maths the scripts share. Its members come with the steps that use them.
	/// </summary>
	public class MathUtil
	{
	}
}
