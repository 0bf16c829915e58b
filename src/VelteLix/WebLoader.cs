/*
 * Wraps a Unity WWW request as events. load or post starts the request and subscribes onEnterFrame
 * to this dispatcher's ENTER_FRAME event; each poll sends PROCESS when progress changes, ERROR for
 * a failed or stalled request, and COMPLETE with the response text, WWW object and a parsed cookie
 * on success. Every dispatch reuses one Events object whose data keeps earlier keys until close
 * clears it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace VelteLix{
	public class WebLoader : EventDispatcher{
	
		private WWW _web;
		private Events _event;
		private float _lastProgress;
		/// <summary>
		/// Set on the first success and never reset, so one WebLoader reports COMPLETE at most
		/// once.
		/// </summary>
		private bool _complete;
		/// <summary>
		/// Stays 0 until the first progress change, which keeps the stall timeout from starting
		/// before then.
		/// </summary>
		private float _lastProgressTime;
		private string _url = string.Empty;
		
		public WebLoader(){
		    _event = new Events();	
		}
		
		public void load( string url ){
		
			try{
				_url = url;
				_event.data.put( "url" , _url );
				_lastProgressTime = 0;
				_web = new WWW( _url );
				_event.data.put( "process" , 0f );
				addEventListener( Events.ENTER_FRAME , onEnterFrame );
			}catch( Exception e ){
				Debug.Log( e.Message + "\n" + e.StackTrace );
				// A failure while starting the request is reported as an ERROR right away, with no
				// WWW object and an empty-string cookie.
				removeEventListener( Events.ENTER_FRAME , onEnterFrame );
				_event.type = Events.ERROR;
				_event.data.put( "web" , null );
				_event.data.put( "process" , 0f );
				_event.data.put( "error" , e.Message);
				_event.data.put( "cookie" , string.Empty);
				
				dispatch( _event );
			}
			
		}
		
		//post
		public void post( string url , WWWForm form ){

			try
			{
				_url = url;
				_event.data.put( "url" , _url );
				_web = new WWW( url , form );
				_event.data.put( "process" , 0f );
				// Unlike load, clears stale web and error entries before the request starts.
				_event.data.put( "web" , null );
				_event.data.put( "error" , string.Empty );
				_lastProgressTime = 0;
				addEventListener( Events.ENTER_FRAME , onEnterFrame );
			}
			catch( Exception e )
			{
				Debug.Log( e.Message + "\n" + e.StackTrace );
				removeEventListener( Events.ENTER_FRAME , onEnterFrame );
				_event.type = Events.ERROR;
				_event.data.put( "web" , null );
				_event.data.put( "process" , 0f );
				_event.data.put( "error" , e.Message);	
				_event.data.put( "cookie" , string.Empty);
				
				dispatch( _event );
			}
		}
		
		private void onEnterFrame( Events evt ){
			try
			{
				if( _web != null ){
					if( _web.isDone == false ){
						// Unchanged progress dispatches nothing; once the stall passes the limit
						// the WWW is disposed and an ERROR goes out with process reset to 0.
						if( _lastProgress == _web.progress ){
							if( getTimer() - _lastProgressTime > 10 && _lastProgressTime > 0  ){ //如果超过10秒没进展
								removeEventListener( Events.ENTER_FRAME , onEnterFrame );
								_event.type = Events.ERROR;
								_event.data.put( "url" , _url );
								_event.data.put( "web" , null );
								_event.data.put( "process" , 0f );
								_event.data.put( "error" , "load overtime!");	
								_event.data.put( "cookie" , string.Empty);
								_web.Dispose();
							
								dispatch( _event );
							}
							return ;
						}
						_lastProgress = _web.progress;
						_lastProgressTime = getTimer();
						_event.type = Events.PROCESS;
						_event.data.put( "url" , _url );
						// Sent as a percentage: a progress of 0.42 becomes 42.
						_event.data.put( "process" , _web.progress*100 );
						dispatch(_event);
					}else{
					
						// Unsubscribing first means a finished request is handled on this frame
						// only.
						removeEventListener( Events.ENTER_FRAME , onEnterFrame );
						
						string error = _web.error;
					
						if( error != null ){
							_event.type = Events.ERROR;
							_event.data.put( "url" , _url );
							_event.data.put( "web" , null );
							_event.data.put( "process" , 0f );
							_event.data.put( "error" , error );	
							_event.data.put( "cookie" , getCookie() );

							// Disposed before dispatch, and the web entry is null, so listeners
							// get only the error text and the cookie.
							_web.Dispose();
						
							dispatch( _event );
						}else{
							if( _complete == false ){
								_complete = true;
								_event.type = Events.COMPLETE;
								_event.data.put( "url" , _url );
								_event.data.put( "web" , _web );
								_event.data.put( "response" , _web.text );
								_event.data.put( "process" , 100f );	
								_event.data.put( "cookie" , getCookie() );
								dispatch( _event );
							}
						}
					}
				}
			}
			catch( Exception e )
			{
				Debug.Log(e.Message+"\n"+e.StackTrace);
			}
		}

		/// <summary>
		/// Scans headers whose key contains "SET-COOKIE", keeps the part before the first ';' and
		/// splits it at the first '=' into name and value, so "sid=abc; Path=/" yields ["sid",
		/// "abc"]. A later match overwrites an earlier one, no match returns two empty strings, and
		/// a missing request or header map returns null.
		/// </summary>
		public string[]	 getCookie()
		{
			if( _web == null )
			{
				return null;
			}

			Dictionary<string, string> header = _web.responseHeaders;
			if( header == null )
			{
				return null;
			}

			string key;
			string value;
			string[] arr;
			string[] item = new string[2];
			item[0] = string.Empty;
			item[1] = string.Empty;
			foreach ( KeyValuePair<string, string> entry in header )
			{
				key = entry.Key.ToString();
				value = entry.Value.ToString();
				if( key.IndexOf("SET-COOKIE") < 0 ){
					continue;
				}
				
				arr = value.Split(';');
				value = StringUtil.chgSpace(arr[0]);
				arr = value.Split(new char[]{'='}, 2);
				if( arr.Length != 2 ){
					continue;
				}
				
				key = StringUtil.chgSpace(arr[0]);
				value = StringUtil.chgSpace(arr[1]);
				item[0] = key;
				item[1] = value;
			}

			return item;
		}
		
		public void close( )
		{
			try
			{
				removeEventListener( Events.ENTER_FRAME , onEnterFrame );
				
				_event.data.clear();
			}
			catch( Exception e )
			{
				Debug.Log( e.Message + "\n" + e.StackTrace );
			}
		}
	}
}
