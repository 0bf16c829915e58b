/*
 * Runs a TCP listener on the loopback address on a background thread and keeps one Client per
 * accepted connection in a shared list. _port must be set before start, which creates the list and
 * the thread; stopListening stops every client and waits briefly for the accept thread. Lines
 * received from clients are routed to onReceiveMessage.
 */
namespace VelteLix
{
	using System.Threading;
	using System.Net;
	using System.Net.Sockets;
	using System.Collections.Generic;
	
	using UnityEngine;
	public class SocketServer : EventDispatcher
	{
        #region Private Fields
		
		private OnReceiveMessage _onRecvMsg;
		private bool _running;
		public int _port;
		
		private Thread _mThread;
		private TcpListener _tcp_Listener;
		private List<Client> _clientList;
		#endregion
        #region Public Methods
		
		public SocketServer()
		{
			
		}
		
		public void start() {
			this._onRecvMsg = new OnReceiveMessage(this.onReceiveMessage);
			_running = true;
			_clientList = new List<Client>();
			_mThread = new Thread(new ThreadStart(clientCheck));
			_mThread.Start();
		}
		
		private void onReceiveMessage(Client client,string data){
			
		}
		
        private void clientCheck()
        {
            try
            {
                IPAddress ip = IPAddress.Parse("127.0.0.1");
                _tcp_Listener = new TcpListener(ip,_port);
                _tcp_Listener.Start();
				
                while (_running)
                {
                    // Polling Pending every 100 ms instead of blocking in AcceptTcpClient lets the
                    // loop notice _running turning false.
                    if (!_tcp_Listener.Pending())
                    {
                        Thread.Sleep(100); 
                        continue;
                    }
                    Debug.Log("connected");

                    TcpClient tClient = _tcp_Listener.AcceptTcpClient();
                    Debug.Log("accepted");
                    // Each Client removes itself from this list in stop(); the list is shared
                    // across threads, so it is locked.
                    lock (_clientList) {
                        _clientList.Add(new Client(_clientList,tClient,this._onRecvMsg));
                    }
                }
            }
            catch (ThreadAbortException) {
                Debug.Log("exception");
            }
            catch (System.Exception e) {
                Debug.Log(e.Message+"\n"+ e.StackTrace);
            }
            finally
            {
                // However the loop ends, the listener is stopped so the port is released.
                _running = false;
                if (_tcp_Listener != null) {
                    _tcp_Listener.Stop();
                }
            }
        }
		
        public void stopListening()
        {
			_running = false;
			Client client = null;
			lock (_clientList) {
				// Walks backwards because each stop removes that client from this list; the lock
				// is re-entrant, so Client.stop can lock the same list again on this thread.
				for (int i=_clientList.Count-1;i>=0;i--) {
					client = _clientList[i];
					if(client==null) {
						continue;
					}
					client.stop();
				}
			}
			_mThread.Join(500);//把线程穿越过去，然后main线程等待这个线程工作完，最多等待这么多时间
        }
		
		#endregion
		
	}
}
