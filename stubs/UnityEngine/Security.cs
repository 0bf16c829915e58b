// Stand-in for UnityEngine.Security (the engine is not available here): fetches a socket policy
// as the web player does, over TCP, asking "<policy-file-request/>" and reading the answer.
using System;
using System.Net.Sockets;
using System.Text;

namespace UnityEngine
{
	public static class Security
	{
		/// <summary>True when the server at ip:atPort answers with a cross-domain policy within timeout ms.</summary>
		public static bool PrefetchSocketPolicy(string ip, int atPort, int timeout)
		{
			try
			{
				using (var client = new TcpClient())
				{
					if (!client.ConnectAsync(ip, atPort).Wait(timeout)) return false;
					client.ReceiveTimeout = timeout;
					var stream = client.GetStream();
					var ask = Encoding.ASCII.GetBytes("<policy-file-request/>\0");
					stream.Write(ask, 0, ask.Length);
					var answer = new StringBuilder();
					var buffer = new byte[1024];
					int n;
					while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
					{
						answer.Append(Encoding.UTF8.GetString(buffer, 0, n));
						if (answer.ToString().IndexOf('\0') >= 0) break;
					}
					return answer.ToString().Contains("<cross-domain-policy>");
				}
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
