/*
 * Client-side TCP transport: connect resolves the host and starts an asynchronous connect on a
 * non-blocking socket; on success one receive is armed, and each completed receive goes through
 * processMessage before the next is armed, so a new read cannot overwrite the buffer while it is
 * copied. Outcomes are reported as Events: connect success or error, close, decoded orders and
 * send errors. Callbacks run on whichever thread completes the asynchronous operation, so
 * listeners receive these events there.
 */
namespace VelteLix {
	using UnityEngine;
	using System;
	using System.Collections;
	using System.Net;
	using System.Net.Sockets;
	
	/// <summary>
	/// Wraps one non-blocking TCP socket and turns its connect, receive and close outcomes into
	/// dispatched events; received bytes go through JsonManager, which keeps partial frames
	/// between reads.
	/// </summary>
	public class NioSocket : EventDispatcher {
	
		private Socket _socket;
		private AsyncCallback _recieveCallBack;
		/// <summary>
		/// Receive buffer of 10240 bytes; a frame longer than this arrives over several reads and
		/// is joined by JsonManager.
		/// </summary>
		private byte[] _messageBuff = new byte[1024*10];
		/// <summary>
		/// Milliseconds allowed to Security.PrefetchSocketPolicy when connect is asked to check the
		/// policy.
		/// </summary>
		private int _policyDelay = 500;
		private JsonManager _jsonManager = new JsonManager();
		
		public NioSocket () {
			
		}
		
		public void connect(string host, int port, bool checkPolicy) {
			try {
				if(checkPolicy) {
					Security.PrefetchSocketPolicy(host, port, _policyDelay);
				}
				// An unresolvable host, or an empty address list failing at ips[0], throws into
				// the catch and is reported as SOCKET_CONNECT_ERROR.
				IPAddress[] ips = Dns.GetHostAddresses(host);
				string ipListText = " ip[";
				for (int i = 0; i < ips.Length; i++)
				{
					if (i == 0)
						ipListText += ips[i];
					else
						ipListText = ipListText + ", " + ips[i];
				}
				ipListText = ipListText + "]";
				
				Debug.Log("start connect : "+ips[0]+" time:"+getTimer());
				
				// The socket takes the family of the first address, IPv4 or IPv6.
				_socket = new Socket(ips[0].AddressFamily,SocketType.Stream,ProtocolType.Tcp);
				IPEndPoint iPEndPoint = new IPEndPoint(ips[0],port);
				
				_socket.Blocking = false;
				// The socket travels as the async state, so onConnect reads it back from the
				// result rather than from the _socket field.
				_socket.BeginConnect(iPEndPoint,new AsyncCallback(onConnect),_socket);
				
			}
			catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
				onConnectError(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		private void onConnect(IAsyncResult ar) {
			Socket socket = (Socket)ar.AsyncState;
			try {
				// A failed attempt leaves Connected false and is reported as SOCKET_CONNECT_ERROR.
				if(socket.Connected) {
					this.onConnectSuccess(socket);
				}else {
					this.onConnectError("no connect to server");
				}
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		private void onConnectSuccess(Socket socket) {
			try {
				this.setupRecieveCallback(socket);
				
				Events evt = new Events();
				evt.type = Events.SOCKET_CONNECT_SUCCESS;
				dispatch(evt);
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		private void onConnectError(string error) {
			try {
				Events evt = new Events();
				evt.type = Events.SOCKET_CONNECT_ERROR;
				evt.data.put("error",error);
				dispatch(evt);
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		private void setupRecieveCallback(Socket socket) {
			try {
				// The delegate is built once and reused for every re-armed receive.
				if(_recieveCallBack==null) {
					_recieveCallBack = new AsyncCallback(onRecievedData);
				}
				socket.BeginReceive(_messageBuff,0,_messageBuff.Length,SocketFlags.None,_recieveCallBack,socket);
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		private void onRecievedData(IAsyncResult ar) {
			Socket socket = (Socket)ar.AsyncState;
			try {
				// A socket closed locally through close makes this check fail or EndReceive throw;
				// both paths end in SOCKET_CLOSE.
				if( socket == null || !socket.Connected) {
					this.onClose( null );
					return;
				}
				int nReadSize = socket.EndReceive(ar);
				// Zero bytes read means the server closed its side; SOCKET_CLOSE is dispatched
				// before the socket is shut down and closed.
				if(nReadSize>0) {
					processMessage(socket,_messageBuff,nReadSize);
					setupRecieveCallback(socket);
					_messageBuff.Initialize();
				}else {
					Debug.Log("NioSocket:server disconnect socket" );
					this.onClose( socket );
					socket.Shutdown(System.Net.Sockets.SocketShutdown.Both);
					socket.Close();
				}
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
				// A receive that fails (the server reset the connection) ends it as a close does.
				this.onClose( socket );
			}
		}
		private void onClose(Socket socket) {
			try {
				Events evt = new Events();
				evt.type = Events.SOCKET_CLOSE;
				dispatch(evt);
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		public void send(byte[] data) {
			try {
				if(data == null || _socket == null) {
					return;
				}
				// The socket is non-blocking: each send takes what fits in the send buffer, so the
				// rest waits until the buffer has room again.
				int sent = 0;
				while(sent < data.Length) {
					// Poll with -1 waits without a time limit until the socket can take more data.
					_socket.Poll(-1,SelectMode.SelectWrite);
					sent += _socket.Send(data,sent,data.Length-sent,SocketFlags.None);
				}
			}catch(Exception e) {
				this.dispatchError(e.Message+"\n"+ e.StackTrace);
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		public void close() {
			try {
				if(_socket != null) {
					_socket.Close();
				}
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		public bool isConnect() {
			if(_socket == null) {
				return false;
			}
			return _socket.Connected;
		}
		
		public void closeTest() {
			_socket.Close();
		}

		/// <summary>
		/// Public so Sockets can push bytes received over HTTP through the same decoding; socket
		/// may then be null and is not used. Only the first count bytes of message are copied,
		/// because the receive buffer is reused, and each decoded order goes out in its own
		/// SOCKET_RECEIVE_ORDER event under the key ORDER.
		/// </summary>
		public void processMessage(Socket socket, byte[] message, int count) {
			byte[] receivedBytes = new byte[count];
			
			Events evt = null;
			OrderBeanInterface order = null;
			
			try {
				Array.Copy(message, 0, receivedBytes, 0, count);
				ArrayList orders = _jsonManager.addRecvMSG(receivedBytes);
				if (orders == null || orders.Count == 0) {
					return;
				}
				
				for (int i = 0; i < orders.Count; i++) {
					order = (OrderBeanInterface)orders[i];
					evt = new Events();
					evt.type = Events.SOCKET_RECEIVE_ORDER;
					evt.data.put("ORDER", order);
					this.dispatch(evt);
				}
			} catch (Exception e) {
				Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
			
		}
		
		private void dispatchError(string error) {
			Events evt = null;
			try {
				evt = new Events();
				evt.type = Events.SOCKET_ERROR;
				evt.data.put("error",error);
				dispatch(evt);
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
	}
}
