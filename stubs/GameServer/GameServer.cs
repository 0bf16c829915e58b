// Stand-in for the game's server (not part of these scripts): listens on 127.0.0.1, over TCP and
// over HTTP, reads the client's frames ([4-byte length, high byte first][zip flag][XOR'd JSON],
// zlib when flagged) and answers each order whose cmd the client-receive config lists with an
// order of that cmd carrying the same msgid.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Xml.Linq;

public class GameServer : IDisposable
{
	/// <summary>The client's XOR key (GameConstants.xorKey).</summary>
	const string XorKey = "VelteLix";
	/// <summary>Bodies of this many bytes or more are zipped, as the client does (GameConstants.NEED_ZIP_SIZE).</summary>
	const int ZipSize = 1024;

	readonly HashSet<string> answered;
	readonly List<string> received = new List<string>();
	readonly List<TcpListener> listeners = new List<TcpListener>();
	readonly List<TcpClient> clients = new List<TcpClient>();

	/// <param name="clientRecvConfig">Path of the client-receive order config (config/clientRecv.xml).</param>
	public GameServer(string clientRecvConfig)
	{
		answered = new HashSet<string>(XDocument.Load(clientRecvConfig).Root.Elements().Select(e => (string)e.Attribute("name")));
	}

	/// <summary>The JSON of each order read so far, in order.</summary>
	public string[] Received { get { lock (received) return received.ToArray(); } }

	/// <summary>Serves frames over TCP on 127.0.0.1; port 0 takes a free one. Returns the port.</summary>
	public int Listen(int port = 0) { return Start(port, ServeFrames); }

	/// <summary>Serves frames over HTTP (POST body in, answer frames out) on 127.0.0.1. Returns the port.</summary>
	public int ListenHttp(int port = 0) { return Start(port, ServeHttp); }

	/// <summary>Closes every open connection from the server's side.</summary>
	public void CloseClients()
	{
		lock (clients)
		{
			foreach (var c in clients) c.Close();
			clients.Clear();
		}
	}

	public void Dispose()
	{
		lock (listeners) foreach (var l in listeners) l.Stop();
		CloseClients();
	}

	int Start(int port, Action<TcpClient> serve)
	{
		var listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		lock (listeners) listeners.Add(listener);
		Background(() =>
		{
			try
			{
				while (true)
				{
					var client = listener.AcceptTcpClient();
					lock (clients) clients.Add(client);
					Background(() => { try { serve(client); } catch (Exception) { } finally { client.Close(); } });
				}
			}
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
		});
		return ((IPEndPoint)listener.LocalEndpoint).Port;
	}

	static void Background(ThreadStart run) { new Thread(run) { IsBackground = true }.Start(); }

	void ServeFrames(TcpClient client)
	{
		var stream = client.GetStream();
		var header = new byte[5];
		while (ReadAll(stream, header))
		{
			var body = new byte[Length(header)];
			if (!ReadAll(stream, body)) return;
			var answer = Answer(header[4], body);
			if (answer != null) stream.Write(answer, 0, answer.Length);
		}
	}

	void ServeHttp(TcpClient client)
	{
		var stream = client.GetStream();
		var head = new StringBuilder();
		while (!head.ToString().EndsWith("\r\n\r\n"))
		{
			int b = stream.ReadByte();
			if (b < 0) return;
			head.Append((char)b);
		}
		int length = 0;
		foreach (var line in head.ToString().Split("\r\n"))
			if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(line.Substring(15).Trim());
		var request = new byte[length];
		if (!ReadAll(stream, request)) return;
		var answers = new MemoryStream();
		for (int at = 0; at + 5 <= request.Length;)
		{
			int len = Length(request.Skip(at).Take(4).ToArray());
			var body = request.Skip(at + 5).Take(len).ToArray();
			var answer = Answer(request[at + 4], body);
			if (answer != null) answers.Write(answer, 0, answer.Length);
			at += 5 + len;
		}
		var reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/octet-stream\r\nContent-Length: "
			+ answers.Length + "\r\nConnection: close\r\n\r\n");
		stream.Write(reply, 0, reply.Length);
		answers.WriteTo(stream);
	}

	/// <summary>Reads one order; gives the answer frame, or null when the config has no such order.</summary>
	byte[] Answer(byte zipFlag, byte[] body)
	{
		if (zipFlag == 1) body = Unzip(body);
		string json = Encoding.UTF8.GetString(Xor(body));
		lock (received) received.Add(json);
		string cmd, msgid = null;
		using (var doc = JsonDocument.Parse(json))
		{
			cmd = doc.RootElement.GetProperty("cmd").GetString();
			JsonElement id;
			if (doc.RootElement.TryGetProperty("msgid", out id)) msgid = id.ToString();
		}
		if (!answered.Contains(cmd)) return null;
		return Frame(JsonSerializer.Serialize(new Dictionary<string, string> { { "cmd", cmd }, { "msgid", msgid } }));
	}

	static byte[] Frame(string json)
	{
		var body = Xor(Encoding.UTF8.GetBytes(json));
		byte zip = 0;
		if (body.Length >= ZipSize)
		{
			var ms = new MemoryStream();
			using (var z = new ZLibStream(ms, CompressionLevel.Optimal)) z.Write(body, 0, body.Length);
			body = ms.ToArray();
			zip = 1;
		}
		var frame = new byte[body.Length + 5];
		for (int i = 0; i < 4; i++) frame[i] = (byte)(body.Length >> (24 - 8 * i));
		frame[4] = zip;
		Array.Copy(body, 0, frame, 5, body.Length);
		return frame;
	}

	static int Length(byte[] b) { return b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]; }

	static byte[] Unzip(byte[] body)
	{
		var ms = new MemoryStream();
		using (var z = new ZLibStream(new MemoryStream(body), CompressionMode.Decompress)) z.CopyTo(ms);
		return ms.ToArray();
	}

	/// <summary>The client's XOR (its own inverse): byte i with key[(n + i) % keyLength] * (i + 1) % 255.</summary>
	static byte[] Xor(byte[] data)
	{
		int n = data.Length;
		for (int i = 0; i < n; i++) data[i] = (byte)(data[i] ^ (XorKey[(n + i) % XorKey.Length] * (i + 1) % 255));
		return data;
	}

	static bool ReadAll(Stream stream, byte[] buffer)
	{
		try { stream.ReadExactly(buffer, 0, buffer.Length); return true; }
		catch (EndOfStreamException) { return false; }
		catch (IOException) { return false; }
	}
}
