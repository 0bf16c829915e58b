// Stand-in for UnityEngine.WWW and WWWForm (the engine is not available here): real HTTP through
// HttpClient on a background task, file:// read from disk. Unity 4's forms: isDone, progress,
// error, text, bytes, responseHeaders (names in capitals); a coroutine may yield it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : IDisposable, IEnumerator
	{
		static readonly HttpClient client = new HttpClient();

		volatile bool done;
		volatile float downloaded;
		byte[] data = new byte[0];
		string err;
		Dictionary<string, string> headers = new Dictionary<string, string>();

		public WWW(string url) : this(url, (byte[])null, null) { }

		public WWW(string url, WWWForm form) : this(url, form.data, form.contentType) { }

		public WWW(string url, byte[] postData) : this(url, postData, "application/x-www-form-urlencoded") { }

		WWW(string url, byte[] postData, string contentType)
		{
			if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
			{
				try { data = File.ReadAllBytes(new Uri(url).LocalPath); }
				catch (Exception e) { err = e.Message; }
				downloaded = 1;
				done = true;
				return;
			}
			Task.Run(() => Fetch(url, postData, contentType));
		}

		async Task Fetch(string url, byte[] postData, string contentType)
		{
			try
			{
				var request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
				if (postData != null)
				{
					request.Content = new ByteArrayContent(postData);
					request.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
				}
				using (var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead))
				{
					var heads = new Dictionary<string, string>();
					foreach (var h in response.Headers) heads[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
					foreach (var h in response.Content.Headers) heads[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
					headers = heads;
					long total = response.Content.Headers.ContentLength ?? -1;
					var buffer = new MemoryStream();
					var chunk = new byte[8192];
					using (var stream = await response.Content.ReadAsStreamAsync())
					{
						int n;
						while ((n = await stream.ReadAsync(chunk, 0, chunk.Length)) > 0)
						{
							buffer.Write(chunk, 0, n);
							if (total > 0) downloaded = Math.Min(1f, (float)buffer.Length / total);
						}
					}
					data = buffer.ToArray();
					if (!response.IsSuccessStatusCode) err = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				err = e.InnerException != null ? e.InnerException.Message : e.Message;
			}
			downloaded = 1;
			done = true;
		}

		public bool isDone { get { return done; } }
		/// <summary>The part of the answer downloaded, 0 to 1.</summary>
		public float progress { get { return downloaded; } }
		/// <summary>Null unless the request failed.</summary>
		public string error { get { return done ? err : null; } }
		public byte[] bytes { get { return done ? data : new byte[0]; } }
		public string text { get { return done ? Encoding.UTF8.GetString(data).TrimStart('\uFEFF') : ""; } }
		/// <summary>The downloaded image as a texture (art is blank: it holds no pixels); null before it is done, on an error or with no bytes.</summary>
		public Texture2D texture { get { return done && err == null && data != null && data.Length > 0 ? new Texture2D() : null; } }
		public Dictionary<string, string> responseHeaders { get { return headers; } }

		internal static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
		public static string UnEscapeURL(string s) { return Uri.UnescapeDataString(s.Replace('+', ' ')); }

		public void Dispose() { }

		// A coroutine that yields the request waits until it is done.
		object IEnumerator.Current { get { return null; } }
		bool IEnumerator.MoveNext() { return !done; }
		void IEnumerator.Reset() { }
	}

	public class WWWForm
	{
		readonly StringBuilder body = new StringBuilder();

		public void AddField(string fieldName, string value)
		{
			if (body.Length > 0) body.Append('&');
			body.Append(WWW.EscapeURL(fieldName)).Append('=').Append(WWW.EscapeURL(value));
		}

		internal byte[] data { get { return Encoding.UTF8.GetBytes(body.ToString()); } }
		internal string contentType { get { return "application/x-www-form-urlencoded"; } }
	}
}
