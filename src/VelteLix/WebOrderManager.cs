using System.Collections.Generic;
using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Sends orders over HTTP for a Sockets in isHTTP mode: each frame is posted to the socket's
	/// host and port, and the answer's frames are handed to GameData.socket as if read from TCP.
	/// </summary>
	public class WebOrderManager : EventDispatcher
	{
		private static WebOrderManager _instance = null;
		public static WebOrderManager instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new WebOrderManager();
				}
				return _instance;
			}
		}

		private List<WWW> _requests = new List<WWW>();

		public void send(byte[] data)
		{
			_requests.Add(new WWW("http://" + GameData.socket.host + ":" + GameData.socket.port + "/", data));
			addEventListener(Events.ENTER_FRAME, onEnterFrame);
		}

		private void onEnterFrame(Events evt)
		{
			for (int i = 0; i < _requests.Count; i++)
			{
				WWW www = _requests[i];
				if (!www.isDone)
				{
					continue;
				}
				_requests.RemoveAt(i--);
				if (www.error != null)
				{
					Debug.Log("web order error:" + www.error);
					continue;
				}
				GameData.socket.recvMessage(www.bytes);
			}
			if (_requests.Count == 0)
			{
				removeEventListener(Events.ENTER_FRAME, onEnterFrame);
			}
		}
	}
}
