/*
 * Keeps per-type listener lists for one object but delivers events later, through one queue shared
 * by every instance. addEventListener stores each handler in an EventBean under its type in
 * _eventMap. dispatch looks up that list and appends one event-and-handler pair per listener to
 * the static _needDispatchEvent queue. runMethod, called from outside with the current time,
 * drains that queue in order and invokes the handlers. ENTER_FRAME registrations are mirrored on
 * Tick.instance unless this instance's id is "Tick", and every public method catches its own
 * exceptions and logs them with Debug.Log instead of throwing.
 */
using System;
using System.Collections;
using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// 仿 flash actionscript 的事件分发
	/// </summary>
	public class EventDispatcher
	{
		/// <summary>
		/// Pending deliveries, shared by all instances so any dispatch feeds the same runMethod
		/// drain; created lazily by dispatch or addNeedDispatchEvent.
		/// </summary>
		private static ArrayList	_needDispatchEvent;

		/// <summary>
		/// Maps an event type string to an ArrayList of EventBean entries, one per registered
		/// handler.
		/// </summary>
		private HashMap	_eventMap;
		private string	_name = string.Empty;
		/// <summary>
		/// When set to "Tick", ENTER_FRAME calls stay in this map instead of also going to
		/// Tick.instance; with the default empty value they are forwarded.
		/// </summary>
		protected string id = string.Empty;
		public EventDispatcher()
		{
			_eventMap = new HashMap();
		}

		/// <summary>
		/// Time last passed to runMethod, reading 1 until the first call; getNow and getTimer both
		/// return it.
		/// </summary>
		private static float _now = 1;
		public static float getNow()
		{
			return _now;
		}

		public float getTimer()
		{
			return _now;
		}

		/// <summary>
		/// 如果有该事件的监听，返回true。否则false
		/// </summary>
		public virtual bool contains( string type, Dispatcher.Method method)
		{
			try
			{
				// For ENTER_FRAME on any instance other than Tick the answer comes from
				// Tick.instance alone, and the local map is not consulted.
				if (type == Events.ENTER_FRAME)
				{
					if (id != "Tick")
					{
						return Tick.instance.contains(type, method);
					}
				}

				ArrayList arr = (ArrayList)_eventMap.get(type);
				if (arr == null)
				{
					return false;
				}
				
				EventBean mes;
                int j = arr.Count;
                for (int i = 0; i < j; i++)
                {
                    mes = (EventBean)arr[i];
                    if (mes == null)
                    {
                        continue;
                    }
                    // Delegate equality compares the wrapped method and target, so a new delegate
                    // built for the same handler on the same object still counts as registered.
                    if (mes.method == method)
                    {
                        return true;
                    }
                }
			}
            catch (Exception e)
            {
                Debug.Log(e.Message + "\n" + e.StackTrace);
            }

			return false;
		}
		
		public virtual void addEventListener(string type, Dispatcher.Method method)
		{
			try
			{
				// A repeat registration of the same type and handler is ignored; for ENTER_FRAME
				// this check rests on Tick.instance's answer.
				if (contains(type, method))
				{
					return;
				}
				
				// A frame listener goes to Tick and is also kept here, so removeAllEvents can take it
				// off Tick again.
				if (type == Events.ENTER_FRAME)
				{
					if (id != "Tick")
					{
						Tick.instance.addEventListener(type, method);
					}
				}
				
				ArrayList arr = (ArrayList)_eventMap.get(type);
				if (arr == null)
				{
					arr = new ArrayList();
					_eventMap.put(type, arr);
				}
				
				// Registered entries keep events null; dispatch builds separate beans that carry
				// the event.
				EventBean mm = new EventBean();
				mm.events = null;
				mm.method = method;
				arr.Add(mm);
			}
            catch (Exception e)
            {
                Debug.Log(e.Message + "\n" + e.StackTrace);
            }
		}
		
		public virtual void removeAllEvents()
		{
			try
			{
				ArrayList keys = _eventMap.getKeyList();
				if (keys == null)
				{
					return;
				}
				
				ArrayList list;
				EventBean bean;
				int j, i, k;
				int lenMain = keys.Count;
				for (i = 0; i < lenMain; i ++)
				{
					string key = (string)keys[i];
					list = (ArrayList)_eventMap.get(key);
					if (list == null)
					{
						continue;
					}
					
					j = list.Count;
					for (k = 0; k < j; ++k)
					{
						bean = (EventBean)list[k];
						if (bean == null)
						{
							continue;
						}
						// ENTER_FRAME entries are also removed from Tick, where they run.
						if (key == Events.ENTER_FRAME && id != "Tick")
						{
							Tick.instance.removeEventListener(key, bean.method);
						}
						// Emptying these beans leaves deliveries already queued by dispatch
						// untouched, since those beans hold their own reference to the handler.
						bean.events = null;
						bean.method = null;
					}
				}
				_eventMap.clear();
			}
			catch (Exception e)
			{
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
	}

		public virtual void removeEventListener(string type, Dispatcher.Method method)
		{
			try
			{
				// The Tick removal happens even when this map holds no entry for the handler.
				if (type == Events.ENTER_FRAME)
				{
					if (id != "Tick")
					{
						Tick.instance.removeEventListener(type, method);
					}
				}
				
				ArrayList arr = (ArrayList)_eventMap.get(type);
				if (arr == null)
				{
					return;
				}
				
				// Matches are gathered first and removed in a second pass so arr is not changed
				// while indexed; every matching entry goes, and pairs already queued by dispatch
				// stay until removeNeedDispatchEvent drops them.
				ArrayList matches = new ArrayList();
				EventBean mm;
                int j = arr.Count;
                for (int i = 0; i < j; i++)
                {
                    mm = (EventBean)arr[i];
                    if (mm == null)
                    {
                        continue;
                    }
                    if (mm.method == method)
                    {
                        matches.Add(mm);
                    }
                }

                j = matches.Count;
                for (int i = 0; i < j; i++)
                {
                    mm = (EventBean)matches[i];
                    if (mm == null)
                    {
                        continue;
                    }
                    arr.Remove(mm);
                }
            }
            catch (Exception e)
            {
                Debug.Log(e.Message + "\n" + e.StackTrace);
            }
	}

		/// <summary>
		/// 派发事件
		/// </summary>
		public virtual void dispatch(System.Object obj)
		{
			try
			{
				if (_eventMap == null)
				{
					_eventMap = new HashMap();
				}
				
				if (_needDispatchEvent == null)
				{
					_needDispatchEvent = new ArrayList();
				}
				
				ArrayList arr;
				// An obj that is not an Events makes this cast throw, which is caught and logged
				// below; a null obj casts to null and returns at the next check.
				Events evt = (Events)obj;
				EventBean mes;
				
				if (evt == null)
				{
					return;
				}
				
				arr = (ArrayList)_eventMap.get(evt.type);
				if (arr == null)
				{
					return;
				}
				
				int i, leng = arr.Count;
				if (leng == 0)
				{
					return;
				}
				
				for (i = 0; i < leng; i ++)
				{
					mes = (EventBean)arr[i];
					if (mes == null)
					{
						continue;
					}
					// Each listener gets a new bean with the event and its handler, so it runs
					// only when runMethod next drains the queue, in registration order. Example:
					// two listeners for "complete" queue two pairs sharing one Events object.
					addNeedDispatchEvent(new EventBean(){events = evt, method = mes.method});
				}
			}
			catch (Exception e)
			{
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
		}

		/// <summary>
		/// Drops every queued pair whose event type and handler both match, whichever instance
		/// dispatched it.
		/// </summary>
		public static void removeNeedDispatchEvent(string type, Dispatcher.Method method)
		{
			EventBean mm = null;
			try
			{
                if (_needDispatchEvent == null)
                {
                    return;
                }
                int j = _needDispatchEvent.Count;
				if (j == 0)
				{
					return;
				}
				
				for (int i = 0; i < _needDispatchEvent.Count; i ++)
				{
					mm = (EventBean)_needDispatchEvent[i];
					if (mm == null)
					{
						continue;
					}
					
					if (mm.events == null || mm.method == null)
					{
						continue;
					}
					
					if (mm.events.type == type && mm.method == method)
					{
						// https://msdn.microsoft.com/en-us/library/ke56k9dc(v=vs.100).aspx
						// http://stackoverflow.com/questions/1788968/exception-while-looping-even-when-foreach-is-not-used
						_needDispatchEvent.Remove(mm);
						// Removing at i shifts the next element into i, so i steps back to test
						// it. Example: queue [A, B] with A matching: B moves to 0, i goes to -1,
						// then the loop makes it 0.
						i--;
					}
				}
            }
			catch (Exception e)
			{
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
		}

		/// <summary>
		/// Beans lacking an event or handler are dropped here, and this is the only place the queue
		/// is added to.
		/// </summary>
		public static void addNeedDispatchEvent(EventBean bean)
		{
			try
			{
				if (bean == null)
				{
					return;
				}
				
				if (bean.events == null || bean.method == null)
				{
					return;
				}
				
				if (_needDispatchEvent == null)
				{
					_needDispatchEvent = new ArrayList();
				}
				
				_needDispatchEvent.Add(bean);
			}
			catch (Exception e)
			{
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
		}
		
		public static void runMethod(float time)
		{
			try
			{
				// The clock is set before the empty check, so getNow reflects each call even when
				// nothing is queued.
				_now = time;
				
				if (_needDispatchEvent == null || _needDispatchEvent.Count == 0)
				{
					return;
				}
				
				int j = _needDispatchEvent.Count;
				if (j == 0)
				{
					return;
				}
				
				// The head is removed before its handler runs; a handler that dispatches again
				// appends to the tail, and that delivery runs in this same call.
				while (_needDispatchEvent.Count > 0)
				{
					EventBean mm = (EventBean)_needDispatchEvent[0];
					_needDispatchEvent.RemoveAt(0);
					if (mm == null)
					{
						continue;
					}
					
					if (mm.events == null || mm.method == null)
					{
						continue;
					}
					
					// Each handler has its own try, so a throwing handler is logged and the rest
					// of the queue still runs.
					try
					{
						mm.method(mm.events);
					}
					catch(Exception e)
					{
						Debug.Log(e.Message + "\n" + e.StackTrace);
					}
					finally
					{
						// The consumed bean is emptied whether or not the handler threw.
						mm.events = null;
						mm.method = null;
					}
					mm.events = null;
				}
			}
			catch(Exception e)
			{
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
		}

		public virtual string name
		{
			set{ _name = value; }
			get{ return _name; }
		}
	}
}
