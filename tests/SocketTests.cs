/*
 * Drives the Sockets client against GameServer, which is built from clientRecv.xml, listens over
 * TCP or HTTP and keeps each body it receives in Received. Record gathers the client's events into
 * lists. The client is advanced with Engine.Run or Engine.RunUntil, while the server side is
 * polled with SpinWait in real time. The last test covers SocketServer and Client, which split a
 * raw TCP stream into lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using VelteLix;
using Xunit;

/// <summary>The socket client (TCP and HTTP) against the server stand-in, and the local line server.</summary>
public class SocketTests : World
{
	static readonly string RecvConfig = Path.Combine(AppContext.BaseDirectory, "Resources", "config", "clientRecv.xml");

	/// <summary>
	/// The list fills as events fire, in arrival order, with every event of the given types; tests
	/// index it to check that order.
	/// </summary>
	static List<Events> Record(EventDispatcher d, params string[] types)
	{
		var got = new List<Events>();
		foreach (var t in types) d.addEventListener(t, e => got.Add(e));
		return got;
	}

	/// <summary>
	/// Binding to port 0 lets the OS pick a free port. The port is read and the listener stopped,
	/// so nothing listens there afterwards.
	/// </summary>
	static int FreePort()
	{
		var l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}

	static Sockets Connected(int port, string host = "127.0.0.1")
	{
		var socket = new Sockets();
		var done = Record(socket, Events.SOCKET_CONNECT_SUCCESS);
		socket.connect(host, port, false);
		// A connect error never adds to this list, so a failed connect fails the test when the
		// wait of 5 runs out.
		Assert.True(Engine.RunUntil(() => done.Count > 0, 5));
		return socket;
	}

	[Fact]
	public void ConnectSendReceiveAndServerClose()
	{
		using (var server = new GameServer(RecvConfig))
		{
			int port = server.Listen();
			var socket = new Sockets();
			var got = Record(socket, Events.SOCKET_CONNECT_SUCCESS, Events.SOCKET_RECEIVE_ORDER, Events.SOCKET_CLOSE, Events.SOCKET_CONNECT_ERROR);
			float start = Time.time;
			socket.connect("127.0.0.1", port, false);
			// There is no event at 0.4 s, and success comes no sooner than 0.5 s of game time
			// after connect.
			Engine.Run(0.4f);
			Assert.Empty(got);
			Assert.True(Engine.RunUntil(() => got.Count > 0, 5));
			Assert.Equal(Events.SOCKET_CONNECT_SUCCESS, got[0].type);
			Assert.True(Time.time - start >= 0.5f);

			var bean = new KeepActiveSendBean { cmd = "active" };
			// send stamps msgid on the bean; the first send on this socket gets "1". The order
			// comes back as the same type, with the same cmd and msgid.
			socket.send(bean);
			Assert.Equal("1", bean.msgid);
			Assert.True(Engine.RunUntil(() => got.Count > 1, 5));
			Assert.Equal(Events.SOCKET_RECEIVE_ORDER, got[1].type);
			var order = Assert.IsType<KeepActiveSendBean>(got[1].data.get("ORDER"));
			Assert.Equal("active", order.cmd);
			Assert.Equal("1", order.msgid);

			// a body far bigger than the socket's send buffer still arrives whole
			string data = string.Concat(Enumerable.Range(0, 500000).Select(i => Guid.NewGuid().ToString("N")));
			socket.send(new { cmd = "active", data });
			Assert.True(Engine.RunUntil(() => got.Count > 2, 10));
			Assert.Equal(Events.SOCKET_RECEIVE_ORDER, got[2].type);
			Assert.Contains(data, server.Received[1]);

			server.CloseClients();
			Assert.True(Engine.RunUntil(() => got.Count > 3, 5));
			Assert.Equal(Events.SOCKET_CLOSE, got[3].type);
		}
	}

	[Fact]
	public void TheSameRequestWithinTheMaxDelayIsHeldBackAndAfterItGoesOutAgain()
	{
		using (var server = new GameServer(RecvConfig))
		{
			var socket = Connected(server.Listen());
			var request = new HashMap();
			request.put("cmd", "rankList");
			// sendCheckDelay returns true when it sends. The same request within
			// requestServerMaxDelay - 1 seconds is refused; 2 s later it goes out, and a repeat
			// straight after is refused again.
			Engine.Run(20.5f);
			Assert.True(socket.sendCheckDelay(request));
			Assert.True(SpinWait.SpinUntil(() => server.Received.Length == 1, 2000));
			// The server gets the HashMap alone, as JSON.
			Assert.Equal("{\"cmd\":\"rankList\"}", server.Received[0]);
			Engine.Run(GameConstants.requestServerMaxDelay - 1);
			Assert.False(socket.sendCheckDelay(request));
			Engine.Run(2f);
			Assert.True(socket.sendCheckDelay(request));
			Assert.False(socket.sendCheckDelay(request));
			Assert.True(SpinWait.SpinUntil(() => server.Received.Length == 2, 2000));
			socket.close();
		}
	}

	[Fact]
	public void ConnectToAPortWithNoListenerGivesConnectError()
	{
		var socket = new Sockets();
		var got = Record(socket, Events.SOCKET_CONNECT_SUCCESS, Events.SOCKET_CONNECT_ERROR);
		socket.connect("127.0.0.1", FreePort(), false);
		Assert.True(Engine.RunUntil(() => got.Count > 0, 5));
		Assert.Equal(Events.SOCKET_CONNECT_ERROR, got[0].type);
	}

	[Fact]
	public void AHostOnIpv6Connects()
	{
		// "::1" is the IPv6 loopback. Only the connect's success is checked; the listener never
		// accepts.
		var listener = new TcpListener(IPAddress.IPv6Loopback, 0);
		listener.Start();
		var socket = Connected(((IPEndPoint)listener.LocalEndpoint).Port, "::1");
		socket.close();
		listener.Stop();
	}

	[Fact]
	public void KeepAliveGoesOutAfterEachQuietFiveSecondsAndASendPutsItOff()
	{
		using (var server = new GameServer(RecvConfig))
		{
			var socket = Connected(server.Listen());
			// Waits up to 2 s for n bodies, then demands exactly n, so an extra send also fails.
			Func<int, bool> serverHas = n => SpinWait.SpinUntil(() => server.Received.Length >= n, 2000) && server.Received.Length == n;
			socket.startKeepActive();
			// After 4.8 s of quiet plus 200 ms of real time for the server to read, nothing has
			// arrived. 0.3 s more passes 5 s, and one keep-active body arrives.
			Engine.Run(4.8f);
			Thread.Sleep(200);
			Assert.Empty(server.Received);
			Engine.Run(0.3f);
			Assert.True(serverHas(1));
			Assert.Contains("\"cmd\":\"active\"", server.Received[0]);

			Engine.Run(2f);
			// The send at 7.1 s restarts the count: 4.8 s later there are still two bodies, and
			// the third comes 5.1 s after the send.
			socket.send(new KeepActiveSendBean { cmd = "active" });
			Assert.True(serverHas(2));
			Engine.Run(4.8f);
			Thread.Sleep(200);
			Assert.Equal(2, server.Received.Length);
			Engine.Run(0.3f);
			Assert.True(serverHas(3));
			socket.close();
		}
	}

	[Fact]
	public void OrdersOverHttpComeBackOnTheSameSocket()
	{
		using (var server = new GameServer(RecvConfig))
		{
			var socket = new Sockets();
			// The socket is set up for HTTP by setting its fields directly, with no connect, and
			// GameData.socket points at it. The reply is recorded on this same socket.
			GameData.socket = socket;
			socket.isHTTP = true;
			socket.host = "127.0.0.1";
			socket.port = server.ListenHttp();
			var got = Record(socket, Events.SOCKET_RECEIVE_ORDER);
			socket.send(new KeepActiveSendBean { cmd = "active" });
			Assert.True(Engine.RunUntil(() => got.Count > 0, 5));
			Assert.Equal("1", Assert.IsType<KeepActiveSendBean>(got[0].data.get("ORDER")).msgid);
			Assert.Single(server.Received);
		}
	}

	[Fact]
	public void LineServerAcceptsItsClientReadsEachLineAndStopListeningStops()
	{
		var taken = new TcpListener(IPAddress.Loopback, 0);
		taken.Start();
		var busy = new SocketServer();
		// start is called on a port another listener holds and then stopped; nothing is asserted,
		// so it only has to not throw.
		busy._port = ((IPEndPoint)taken.LocalEndpoint).Port;
		busy.start();
		busy.stopListening();
		taken.Stop();

		var server = new SocketServer();
		server._port = FreePort();
		server.start();
		var peer = new TcpClient();
		// Listening may come up after start returns, so the connect is retried for up to 3 s.
		Assert.True(SpinWait.SpinUntil(() => { try { peer.Connect("127.0.0.1", server._port); return true; } catch (SocketException) { return false; } }, 3000));
		peer.Close();
		server.stopListening();
		// After stopListening, a new connection is refused.
		Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", server._port));

		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var writer = new TcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
		var clients = new List<Client>();
		var lines = new List<string>();
		// Lines arrive on another thread, which is why the list is locked.
		var reader = new Client(clients, listener.AcceptTcpClient(), (c, line) => { lock (lines) lines.Add(line); });
		clients.Add(reader);
		var bytes = System.Text.Encoding.UTF8.GetBytes("hello\nworld\n");
		writer.GetStream().Write(bytes, 0, bytes.Length);
		Assert.True(SpinWait.SpinUntil(() => { lock (lines) return lines.Count == 2; }, 3000));
		Assert.Equal(new[] { "hello", "world" }, lines);
		// stop takes the Client out of the list and closes its end, so the writer's read returns
		// 0, end of stream, within 3 s.
		reader.stop();
		Assert.Empty(clients);
		writer.ReceiveTimeout = 3000;
		Assert.Equal(0, writer.GetStream().Read(new byte[1], 0, 1));
		writer.Close();

		var closing = new TcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
		// When the peer closes, the Client leaves the list by itself, with no stop call.
		lock (clients) clients.Add(new Client(clients, listener.AcceptTcpClient(), (c, line) => { }));
		closing.Close();
		Assert.True(SpinWait.SpinUntil(() => { lock (clients) return clients.Count == 0; }, 3000));
		listener.Stop();
	}
}
