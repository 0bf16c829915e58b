/*
 * Game-facing connection that sends framed orders over a NioSocket or, when isHTTP is set, through
 * WebOrderManager. Each event of the current NioSocket is re-dispatched from this object, so
 * listeners stay attached across close, which replaces the NioSocket. Outgoing objects get a
 * rolling msgid and are framed by JsonManager; every send records its time, which isOverTime
 * checks and which resets the keep-alive timer while keep-alive is on. connect only stores the
 * target and starts a delay timer whose handler makes the actual connection.
 */
namespace VelteLix {
	using UnityEngine;
	using System;
	using System.Collections;

	public class Sockets : EventDispatcher {
		private string _host = "";
		private bool _isHTTP = false;
		private NioSocket _socket;
		private WebOrderManager _webOrderManager;
		
		private JsonManager _jsonManager = new JsonManager();
		private bool _keepActive = false;
		private int _port = 0;
		private int _msgid;
		private long _lastSendMsgTime;
		private Timer _activeTimer;
		private Timer _connectDelayTimer;
		
		private KeepActiveSendBean _keepActiveOrder;
		
		/// <summary>
		/// Request JSON mapped to the getTimer value of its last send, used by sendCheckDelay to
		/// hold back repeats.
		/// </summary>
		private HashMap _checkDelayMap = new HashMap(null);
		
		private Events _errorEvent;
		
		public Sockets() {
			
			_lastSendMsgTime = TimeUtil.currentTimeMillis();
			
			_activeTimer = new Timer((int)GameConstants.MAX_NOT_SPEAK_PASS_TIME, 0);
			_activeTimer.addEventListener(Events.TIMER,this.activeTimerHandler);
			
			_connectDelayTimer = new Timer(500, 0);
			_connectDelayTimer.addEventListener(Events.TIMER,this.connectDelayTimerHandler);
			
			_keepActiveOrder = new KeepActiveSendBean();
			_keepActiveOrder.cmd = "active";
			
			_errorEvent = new Events();
			_errorEvent.type = Events.SOCKET_ERROR;
			_errorEvent.data.put("error","connect no send message over time");
			
			_webOrderManager = WebOrderManager.instance;
			
			initSocket();
		}
		
		public bool isHTTP {
			get {
				return _isHTTP;
			}
			set {
				_isHTTP = value;
			}
		}
		
		/// <summary>
		/// Stops the timer first so each connect call leads to one connection attempt.
		/// </summary>
		private void connectDelayTimerHandler(Events evt) {
			this._connectDelayTimer.stop();
			this._socket.connect(this._host,this._port,false);
		}
		
		/// <summary>
		/// Closes the previous NioSocket and calls its removeAllEvents before a new one is created
		/// and hooked to socketEventHandler for all five socket event types.
		/// </summary>
		private void initSocket() {
			if(_socket != null){
				try {
					_socket.close();
					_socket.removeAllEvents();
					_socket = null;
				}catch(Exception e) {
					UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
				}
			}
			_socket = new NioSocket();
			_socket.addEventListener(Events.SOCKET_RECEIVE_ORDER,this.socketEventHandler);
			_socket.addEventListener(Events.SOCKET_CONNECT_ERROR,this.socketEventHandler);
			_socket.addEventListener(Events.SOCKET_CONNECT_SUCCESS,this.socketEventHandler);
			_socket.addEventListener(Events.SOCKET_CLOSE,this.socketEventHandler);
			_socket.addEventListener(Events.SOCKET_ERROR,this.socketEventHandler);
			_lastSendMsgTime = TimeUtil.currentTimeMillis();
		}
		
		public void connect(string host,int port,bool checkPolicy) {
			try {
				
				if(Application.internetReachability == NetworkReachability.NotReachable) {
					return;
				}
				
				this._host = host;
				this._port = port;
				
				Debug.Log("start connect to host:"+_host+" time:"+getTimer());
				
				this._connectDelayTimer.start();
				
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		public string host {
			get {
				return this._host;
			}
			set {
				this._host = value;
			}
		}
		
		public int port {
			get {
				return this._port;
			}
			set {
				this._port = value;
			}
		}
		
		public bool isConnect() {
			return this._socket.isConnect();
		}
		
		public long getLastSendMsgTime() {
			return _lastSendMsgTime;
		}
		public void setLastSendMsgTime(long t) {
			_lastSendMsgTime = t;
		}
		/// <summary>
		/// True once more than GameConstants.MAX_NOT_SPEAK_PASS_TIME has passed since the last send
		/// by TimeUtil.currentTimeMillis; exactly that much still counts as in time.
		/// </summary>
		public bool isOverTime() {
			if((TimeUtil.currentTimeMillis() - getLastSendMsgTime())<=GameConstants.MAX_NOT_SPEAK_PASS_TIME ){
				return false;
			}
			return true;
		}
		
		public void send(byte[] data) {
			try {
				// Anything shorter than the 5-byte header plus one payload byte is dropped. The
				// send time is recorded and the keep-alive timer reset even when the network is
				// unreachable and nothing goes out.
				if(data == null ||data.Length<6) {
					return;
				}
				if(this._keepActive) {
					_activeTimer.reset();
				}
				_lastSendMsgTime = TimeUtil.currentTimeMillis();
				if(Application.internetReachability == NetworkReachability.NotReachable) {
					return;
				}
				if(isHTTP) {
					_webOrderManager.send(data);
				}else {
					_socket.send(data);
				}
				
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		public void send(object data) {
			try {
				if(data == null) {
					return;
				}
				Type t = data.GetType();
				// HashMap and Hashtable are refused here and only logged; maps go through
				// sendCheckDelay instead.
				if((typeof(HashMap) == t) || (typeof(Hashtable) == t)) {
					Hashtable c;
					if(typeof(HashMap) == t) {
						c = ((HashMap)data).getInstance();
					}else {
						c = (Hashtable)data;
					}
					Debug.Log("=====not hashtable or hashmap can't send====="+c["cmd"]);
					return;
				}
				if(this._keepActive) {
					_activeTimer.reset();
				}
				_lastSendMsgTime = TimeUtil.currentTimeMillis();
				// msgid runs from 1 up to 1000000: at 999999 it still steps to 1000000, and the
				// next call, finding it above 999999, wraps to 1.
				this._msgid = this._msgid >999999? 1:this._msgid+1;
				// Written as a string into the object's msgid field before encoding, so it travels
				// inside the JSON.
				ClassUtil.setFieldValue(data,"msgid",""+this._msgid);
				send(_jsonManager.encode(data));
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		/// <summary>
		/// Sends a map unless the same request, compared by its JSON text, went out less than
		/// GameConstants.requestServerMaxDelay ago by getTimer, and returns whether it was sent;
		/// JSON shorter than 5 characters is refused. Example: a map sent at 1000 is still held
		/// back at 1000 plus the limit and goes out once getTimer exceeds that sum.
		/// </summary>
		public bool sendCheckDelay(HashMap map) {
			bool shouldSend = false;
			if(map == null) {
				return false;
			}
			string key = JsonUtil.toJson(map.getInstance());
			if(key == null) {
				return false;
			}
			if(key.Length<5) {
				return false;
			}
			if(_checkDelayMap.contains(key)) {
				long lastSendTime = StringUtil.chgLong(_checkDelayMap.get(key));
				if((getTimer() - lastSendTime)> GameConstants.requestServerMaxDelay) {//如果已经大于最大超时时间那么再次请求 
					shouldSend = true;
				}
			}else {
				_checkDelayMap.put(key,getTimer());
				shouldSend = true;
			}
			if(!shouldSend){
				return false;
			}
			
			_checkDelayMap.put(key,getTimer());
			send(_jsonManager.encode(map.getInstance()));
			
			return true;
		}
		
		public void closeTest() {
			_socket.closeTest();
		}
		
		public void close() {
			try {
				this._socket.close();
				this.initSocket();
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		public void startKeepActive() {
			try {
				this._keepActive = true;
				this._activeTimer.addEventListener(Events.TIMER,this.activeTimerHandler);
				this._activeTimer.start();
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		public void stopKeepActive() {
			try {
				this._keepActive = false;
				if(this._activeTimer != null){
					this._activeTimer.removeEventListener(Events.TIMER,this.activeTimerHandler);
					this._activeTimer.stop();
				}
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		public bool isKeepActive() {
			return this._keepActive;
		}
		
		
		/// <summary>
		/// Sends the active order through send(object), which records the send time and resets the
		/// timer like any other send.
		/// </summary>
		private void activeTimerHandler(Events evt) {
			try {
				send(_keepActiveOrder);
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
		
		public void recvMessage(byte[] data) {
			if(data == null) {
				return;
			}
			// Only in HTTP mode: bytes fetched elsewhere are pushed through
			// NioSocket.processMessage, so they come out as the same SOCKET_RECEIVE_ORDER events
			// as TCP data.
			if(this.isHTTP == false) {
				return ;
			}
			_socket.processMessage(null,data,data.Length);
		}
		
		private void socketEventHandler(Events evt) {
			try {
				if(evt.type == Events.SOCKET_CLOSE) {
					Debug.Log(evt.type+" isConnect"+isConnect());
				}else if(evt.type == Events.SOCKET_CONNECT_SUCCESS) { 
					Debug.Log(evt.type+" isConnect"+isConnect());
				}else if(evt.type == Events.SOCKET_CONNECT_ERROR || evt.type == Events.SOCKET_ERROR) {
					Debug.Log(evt.type+" error:"+evt.data.get("error"));
				}
				this.dispatch(evt);
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
		}
	}
}
