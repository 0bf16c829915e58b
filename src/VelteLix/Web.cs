/*
 * Routes web-view commands and HTTP requests by platform. Outside the editor on Android, open,
 * close, request, showView and hideView call same-named methods on the current Unity activity; on
 * iPhone builds all of them except request only log, and elsewhere open hands the URL to
 * Application.OpenURL. On other platforms request goes through a new WebLoader whose COMPLETE and
 * ERROR events are relayed as REQUEST_URL_COMPLETE and REQUEST_URL_ERROR. The loadUrl methods
 * dispatch the web-view events on one shared Events object.
 */
using System;
using UnityEngine;

namespace VelteLix
{
	public class Web : EventDispatcher
	{
		/// <summary>
		/// Created on the first read of instance; the public constructor still allows separate
		/// instances.
		/// </summary>
		private static Web _instance = null;
		public static Web instance
		{
			get
			{	
				if( _instance == null ){
					_instance = new Web();
				}
				
				return _instance;
			}
		}
		
		private WebLoader _webLoader;
		
		/// <summary>
		/// Reused by every loadUrl dispatch, so a listener that keeps the event sees it change on
		/// the next call.
		/// </summary>
		private Events _evt;

		public Web ()
		{
			_evt = new Events();
		}
		
		public void open( string url )
		{
			if( Application.isEditor == false && Application.platform == RuntimePlatform.Android){
				Debug.Log("Android");
				// Reaches the running activity through UnityPlayer's static currentActivity field
				// and calls its open method with the URL.
				AndroidJavaClass AJC = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject AJO = AJC.GetStatic<AndroidJavaObject>("currentActivity");
				AJO.Call("open", url );
			}else if( Application.isEditor == false && Application.platform == RuntimePlatform.IPhonePlayer){
				Debug.Log("iPhone");
			}else{
				Debug.Log( "pc open view:"+url );
				Application.OpenURL(url);
			}
		}

		public void close()
		{
			if( Application.isEditor == false && Application.platform == RuntimePlatform.Android){
				Debug.Log("Android");
				AndroidJavaClass AJC = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject AJO = AJC.GetStatic<AndroidJavaObject>("currentActivity");
				AJO.Call("close");
			}else if( Application.isEditor == false && Application.platform == RuntimePlatform.IPhonePlayer){
				Debug.Log("iPhone");
			}else{
				Debug.Log( "pc close view" );
			}
		}
		
		//method = GET or POST
		public void request( string url, string method )
		{
			// Any method other than GET, in any letter case, becomes POST: "get" stays GET, "put"
			// is sent as POST.
			method = method.ToUpper();
			if( method != "GET" ){
				method = "POST";	
			}
			
			if( Application.isEditor == false && Application.platform == RuntimePlatform.Android){			
				Debug.Log("Android");
				AndroidJavaClass AJC = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject AJO = AJC.GetStatic<AndroidJavaObject>("currentActivity");
				AJO.Call("request", url , method );
			}else{
				Debug.Log("pc,ios request:"+url);
				// Each call replaces _webLoader, while earlier loaders keep their listeners and
				// still relay to this object.
				_webLoader = new WebLoader();
				_webLoader.addEventListener( Events.COMPLETE, requestUrlComplete );
				_webLoader.addEventListener( Events.ERROR, requestUrlError );
				
				if( method == "POST" ){
					string[] arr = url.Split('?');
					url = arr[0];
					string query = string.Empty;
					if( arr.Length > 1 ){
						query = arr[1];
					}
					WWWForm form = new WWWForm();
					
					string[] items = query.Split( '&' );
					string[] item;
					string key;
					string value;
					for( int i = 0; i < items.Length; i++ ){
						item = items[i].Split( '=' );
						if( item.Length < 2 ){
							continue;
						}
						key = WWW.UnEscapeURL(item[0]);
						value = WWW.UnEscapeURL(item[1]);
						form.AddField( key , value );
					}
				
					_webLoader.post( url , form );
				}else{
					_webLoader.load( url );
				}
			}
		}
		
		public void loadUrlComplete( string url )
		{
			// Writes the url into the shared data map, replacing the previous entry.
			_evt.type = Events.WEB_VIEW_LOAD_COMPLETE;
			_evt.data.put( "url" , url );
			
			dispatch( _evt );
		}

		public void loadUrlStart( string url )
		{
			_evt.type = Events.WEB_VIEW_LOAD_START;
			_evt.data.put( "url" , url );			
			dispatch( _evt );
		}
			
		public void loadUrlError( string url )
		{
			_evt.type = Events.WEB_VIEW_LOAD_ERROR;
			_evt.data.put( "url" , url );			
			dispatch( _evt );
		}

		public void requestUrlComplete( Events evt )
		{
			// Relabels the loader's own event and dispatches it again, so its url, response, error
			// and cookie data reach this object's listeners unchanged.
			evt.type = Events.REQUEST_URL_COMPLETE;
			dispatch( evt );
		}
		
		public void requestUrlError( Events evt )
		{
			evt.type = Events.REQUEST_URL_ERROR;
			dispatch( evt );
		}
		
		public void showView()
		{
			if( Application.isEditor == false && Application.platform == RuntimePlatform.Android){
				Debug.Log("Android");
				AndroidJavaClass AJC = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject AJO = AJC.GetStatic<AndroidJavaObject>("currentActivity");
				AJO.Call("showView");				
			}else if( Application.isEditor == false && Application.platform == RuntimePlatform.IPhonePlayer){
				Debug.Log("iPhone");
			}else{
				Debug.Log("pc");
			}
		}

		public void hideView()
		{
			if( Application.isEditor == false && Application.platform == RuntimePlatform.Android){
				Debug.Log("Android");
				AndroidJavaClass AJC = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject AJO = AJC.GetStatic<AndroidJavaObject>("currentActivity");
				AJO.Call("hideView");				
			}else if( Application.isEditor == false && Application.platform == RuntimePlatform.IPhonePlayer){
				Debug.Log("iPhone");
			}else{
				Debug.Log("pc");
			}
		}
	}
}
