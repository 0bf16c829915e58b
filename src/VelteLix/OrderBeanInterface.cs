namespace VelteLix
{
	/// <summary>
	/// An order read from the server: the bean type an order config names for a received order.
	/// </summary>
	public interface OrderBeanInterface
	{
	}
}
