namespace VelteLix
{
	/// <summary>
	/// One listener entry, or one queued call: the event and the method it goes to.
	/// </summary>
	public class EventBean
	{
		public Events events;
		public Dispatcher.Method method;
	}
}
