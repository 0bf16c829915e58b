/*
 * An Events subtype with no added members of its own.
 */
namespace VelteLix {
	public class TimerEvent : Events
	{
		public TimerEvent()
		{

		}
	}
}
