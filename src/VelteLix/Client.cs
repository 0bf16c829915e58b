/*
 * Serves one accepted TCP connection on its own thread: the constructor starts readLoop, which
 * passes each received text line to the OnReceiveMessage callback with this Client as sender. When
 * the peer ends the stream, stop removes the client from the list it shares with the server
 * (locked on that list) and closes the stream.
 */
namespace VelteLix
{
	using System;
	using System.IO;
	using System.Net.Sockets;
	using System.Threading;
	using System.Collections.Generic;
	
	public class Client
	{
		private Thread _thread;
		private StreamReader _streamReader;
		private bool _running = true;
		private OnReceiveMessage _onRecvMsg;
		private NetworkStream _ns;
		
		private List<Client> _clientList;
		
		public Client(List<Client> clientList,TcpClient client,OnReceiveMessage recvMsg)
		{
			this._onRecvMsg = recvMsg;
			this._clientList = clientList;
			_ns = client.GetStream();
			_streamReader = new StreamReader(_ns);
			
			_thread = new Thread(new ThreadStart(this.readLoop));
			_thread.Start();
		}
		
		private void readLoop() {
			string strLine;
			while (_running)
			{
				try {
					//注意: ReadLine()读是一行内容
					strLine = _streamReader.ReadLine();
					if (strLine != null)
					{
						while (strLine != null)
						{
							this._onRecvMsg(this,strLine);
							strLine = _streamReader.ReadLine();
						}
					}
					// ReadLine gives null only once the peer has closed the stream, so the client
					// stops.
					stop();
					
				}catch(Exception e){
					// Also reached when stop closes the stream from another thread while ReadLine
					// is waiting; the loop then ends here instead of reading again.
					UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
					break;
				}
				Thread.Sleep(20);
			}
			
		}
		public void stop() {
			_running = false;
			lock (_clientList) {
				_clientList.Remove(this);
			}
			_ns.Close();
		}
	}
}
