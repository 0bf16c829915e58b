using System.Collections.Generic;
using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Calls a method once after a delay in seconds; removeTask cancels it.
	/// </summary>
	public class BatchManager : EventDispatcher
	{
		private static BatchManager _instance;
		private List<EventBean> _tasks = new List<EventBean>();
		private List<float> _times = new List<float>();

		public static BatchManager instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new BatchManager();
				}
				return _instance;
			}
		}

		/// <summary>
		/// owner becomes the target of the event the method gets. flag is taken as the callers
		/// pass it; nothing reads it.
		/// </summary>
		public void addTask(object owner, Dispatcher.Method method, float seconds, bool flag = false)
		{
			Events evt = new Events();
			evt.type = Events.TIMER;
			evt.target = owner;
			_tasks.Add(new EventBean(){events = evt, method = method});
			_times.Add(Time.time + seconds);
			addEventListener(Events.ENTER_FRAME, enterFrame);
		}

		public void removeTask(Dispatcher.Method method)
		{
			for (int i = _tasks.Count - 1; i >= 0; i--)
			{
				if (_tasks[i].method == method)
				{
					_tasks.RemoveAt(i);
					_times.RemoveAt(i);
				}
			}
		}

		private void enterFrame(Events evt)
		{
			for (int i = 0; i < _tasks.Count; i++)
			{
				if (_times[i] > Time.time)
				{
					continue;
				}
				EventBean task = _tasks[i];
				_tasks.RemoveAt(i);
				_times.RemoveAt(i);
				i--;
				task.method(task.events);
			}
			if (_tasks.Count == 0)
			{
				removeEventListener(Events.ENTER_FRAME, enterFrame);
			}
		}
	}
}
