using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Dispatches Events.TIMER every delay milliseconds once started; repeatCount 0 repeats for
	/// ever. reset() starts the count-down again without stopping a running timer.
	/// </summary>
	public class Timer : EventDispatcher
	{
		private float _delay;
		private int _repeatCount;
		private int _currentCount;
		private float _startTime;
		private bool _running;

		public Timer(int delay, int repeatCount = 0)
		{
			_delay = delay / 1000f;
			_repeatCount = repeatCount;
		}

		public void start()
		{
			if (_running)
			{
				return;
			}
			_running = true;
			_startTime = Time.time;
			addEventListener(Events.ENTER_FRAME, enterFrame);
		}

		public void stop()
		{
			_running = false;
			removeEventListener(Events.ENTER_FRAME, enterFrame);
		}

		public void reset()
		{
			_currentCount = 0;
			_startTime = Time.time;
		}

		private void enterFrame(Events evt)
		{
			if (Time.time - _startTime < _delay)
			{
				return;
			}
			_startTime = Time.time;
			_currentCount++;
			TimerEvent timerEvent = new TimerEvent();
			timerEvent.type = Events.TIMER;
			timerEvent.target = this;
			dispatch(timerEvent);
			if (_repeatCount > 0 && _currentCount >= _repeatCount)
			{
				stop();
			}
		}
	}
}
