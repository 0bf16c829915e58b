/*
 * Unity component that gives a GameObject the queued event API by creating an EventDispatcher on
 * first use and forwarding each call to it, so handlers run when EventDispatcher.runMethod drains
 * the shared queue. Its name property hides UnityEngine.Object.name: through a UnityDispatcher
 * reference it reads and writes the inner dispatcher's name, not the GameObject's.
 */
using System;
using UnityEngine;

namespace VelteLix
{
public class UnityDispatcher : MonoBehaviour
{
	private EventDispatcher _dispatcher;

	public UnityDispatcher()
	{

	}
	
	/// <summary>
	/// Called at the top of each instance member so the inner dispatcher exists whichever member is
	/// used first.
	/// </summary>
	protected void initDispatcher()
	{
		if (_dispatcher == null)
		{
			_dispatcher = new EventDispatcher();
		}
	}

	public static float getNow()
	{
		return EventDispatcher.getNow();
	}
	
	public float getTimer()
	{
		initDispatcher();
		return _dispatcher.getTimer();
	}
	
	/// <summary>
	/// 如果有该事件的监听，返回true。否则false
	/// </summary>
	public virtual bool contains(string type, Dispatcher.Method method)
	{
		initDispatcher();
		return _dispatcher.contains(type, method);
	}
	
	public virtual void addEventListener(string type, Dispatcher.Method method)
	{
		initDispatcher();
		_dispatcher.addEventListener(type, method);
	}

	public virtual void removeAllEvents()
	{
		initDispatcher();
		_dispatcher.removeAllEvents();
	}
	
	public virtual void removeEventListener(string type, Dispatcher.Method method)
	{
		initDispatcher();
		_dispatcher.removeEventListener(type, method);
	}
	
	/// <summary>
	/// 派发事件
	/// </summary>
	public virtual void dispatch(System.Object obj)
	{
		initDispatcher();
		_dispatcher.dispatch(obj);
	}

	public virtual string name
	{
		set{ initDispatcher(); _dispatcher.name = value; }
		get{ initDispatcher(); return _dispatcher.name; }
	}
}
}
