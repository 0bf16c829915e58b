/*
 * These tests run WebLoader and Web against a one-request page server on the loopback address, so
 * no outside network is used. Each test adds listeners, starts a load and runs the engine until a
 * listener has set a local; RunUntil gives up after 5 seconds.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using VelteLix;
using Xunit;

/// <summary>The HTTP loader and the web view against a small page server on 127.0.0.1.</summary>
public class WebTests : World
{
	/// <summary>Answers each request with "METHOD body", in two halves 300 ms apart, and a cookie.</summary>
	static int PageServer()
	{
		// Port 0 lets the system pick a free port, which is read back and returned at the end.
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		new Thread(() =>
		{
			// Serves exactly one connection, then stops the listener, so each test starts its own
			// server.
			using (var client = listener.AcceptTcpClient())
			{
				var stream = client.GetStream();
				var head = new StringBuilder();
				while (!head.ToString().EndsWith("\r\n\r\n")) head.Append((char)stream.ReadByte());
				int length = 0;
				foreach (var line in head.ToString().Split("\r\n"))
					if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(line.Substring(15));
				var body = new byte[length];
				stream.ReadExactly(body, 0, length);
				// The first word of the request is its method: a GET with an empty body gives "GET
				// ", 4 bytes.
				var page = Encoding.UTF8.GetBytes(head.ToString().Split(' ')[0] + " " + Encoding.UTF8.GetString(body));
				var reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nSet-Cookie: sid=abc; Path=/\r\nContent-Length: " + page.Length + "\r\nConnection: close\r\n\r\n");
				stream.Write(reply, 0, reply.Length);
				// Of those 4 bytes, 2 are sent first and the rest 300 ms later, so the loader
				// reports 50 before it completes.
				stream.Write(page, 0, page.Length / 2);
				stream.Flush();
				Thread.Sleep(300);
				stream.Write(page, page.Length / 2, page.Length - page.Length / 2);
			}
			listener.Stop();
		}) { IsBackground = true }.Start();
		return ((IPEndPoint)listener.LocalEndpoint).Port;
	}

	[Fact]
	public void LoadReportsProgressThenCompleteWithResponseAndCookie()
	{
		var loader = new WebLoader();
		var seen = new List<string>();
		HashMap done = null;
		loader.addEventListener(Events.PROCESS, e => seen.Add("process " + e.data.get("process")));
		loader.addEventListener(Events.COMPLETE, e => { seen.Add("complete"); done = e.data; });
		loader.load("http://127.0.0.1:" + PageServer() + "/page");
		Assert.True(Engine.RunUntil(() => done != null, 5));
		Assert.Equal("process 50", seen[0]);
		Assert.Equal("GET ", done.get("response"));
		Assert.Equal(100f, done.get("process"));
		Assert.Equal(new[] { "sid", "abc" }, (string[])done.get("cookie"));
	}

	[Fact]
	public void LoadOfAFailingUrlGivesError()
	{
		// The port is bound and then released, so nothing listens there and the load must fail.
		var free = new TcpListener(IPAddress.Loopback, 0);
		free.Start();
		int port = ((IPEndPoint)free.LocalEndpoint).Port;
		free.Stop();
		var loader = new WebLoader();
		HashMap error = null;
		loader.addEventListener(Events.ERROR, e => error = e.data);
		loader.load("http://127.0.0.1:" + port + "/page");
		Assert.True(Engine.RunUntil(() => error != null, 5));
		Assert.NotEqual("", error.get("error"));
	}

	[Fact]
	public void WebViewOpensOnDesktopAndRequestPostsTheQueryAsForm()
	{
		Web.instance.open("http://127.0.0.1/help");
		Assert.Equal("http://127.0.0.1/help", Application.openedURLs[Application.openedURLs.Count - 1]);

		HashMap answer = null;
		Dispatcher.Method onDone = e => answer = e.data;
		Web.instance.addEventListener(Events.REQUEST_URL_COMPLETE, onDone);
		// The query is posted as the form body; "bad", having no "=", is dropped from it.
		Web.instance.request("http://127.0.0.1:" + PageServer() + "/rank?name=Li%20Lei&score=9&bad", "post");
		Assert.True(Engine.RunUntil(() => answer != null, 5));
		// Web.instance is not reset between tests, so its listener is removed here.
		Web.instance.removeEventListener(Events.REQUEST_URL_COMPLETE, onDone);
		Assert.Equal("POST name=Li%20Lei&score=9", answer.get("response"));
	}
}
