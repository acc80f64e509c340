// Stand-in for UnityEngine.WWW (Unity engine replacement): real HTTP with HttpClient (GET; POST of bytes with headers), and file://.
// Each frame the Engine waits for the requests under way, so a request is done by the next frame and runs repeat.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW
	{
		// as the engine on a machine that trusts the servers stand-in: the self-signed certificate of its https (CSX) listener
		// is accepted from loopback hosts only; any other host's certificate is checked as usual
		static readonly HttpClient s_client = new HttpClient(new HttpClientHandler { ServerCertificateCustomValidationCallback =
			(request, certificate, chain, errors) => errors == System.Net.Security.SslPolicyErrors.None || request.RequestUri.IsLoopback }) { Timeout = TimeSpan.FromSeconds(60) };
		static readonly List<WWW> s_pending = new List<WWW>();

		readonly Task m_task;
		byte[] m_bytes = new byte[0];
		string m_error;

		public string url { get; private set; }

		public WWW(string url) : this(url, null, null) { }
		public WWW(string url, byte[] postData, Hashtable headers)
		{
			this.url = url;
			m_task = Run(url, postData, headers);
			lock (s_pending) s_pending.Add(this);
		}

		async Task Run(string url, byte[] postData, Hashtable headers)
		{
			try
			{
				if (url.StartsWith("file://"))
				{
					m_bytes = await File.ReadAllBytesAsync(Uri.UnescapeDataString(url.Substring(7)));
					return;
				}
				HttpRequestMessage req = new HttpRequestMessage(postData != null ? HttpMethod.Post : HttpMethod.Get, url);
				if (postData != null)
				{
					req.Content = new ByteArrayContent(postData);
					req.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
				}
				if (headers != null)
					foreach (DictionaryEntry h in headers)
					{
						string k = h.Key.ToString(), v = "" + h.Value;
						if (req.Content != null && k.StartsWith("Content-", StringComparison.OrdinalIgnoreCase))
						{
							req.Content.Headers.Remove(k);
							req.Content.Headers.TryAddWithoutValidation(k, v);
						}
						else req.Headers.TryAddWithoutValidation(k, v);
					}
				using (HttpResponseMessage resp = await s_client.SendAsync(req))
				{
					m_bytes = await resp.Content.ReadAsByteArrayAsync();
					if (!resp.IsSuccessStatusCode) m_error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				m_error = e.InnerException != null ? e.InnerException.Message : e.Message;
			}
		}

		internal static void CompletePending()
		{
			WWW[] pending;
			lock (s_pending) { pending = s_pending.ToArray(); s_pending.Clear(); }
			foreach (WWW w in pending) w.m_task.Wait();
		}

		public bool isDone { get { return m_task.IsCompleted; } }
		public float progress { get { return isDone ? 1f : 0f; } }
		public string error { get { return isDone ? m_error : null; } }
		public byte[] bytes { get { return isDone ? m_bytes : new byte[0]; } }
		public string text
		{
			get
			{
				byte[] b = bytes;
				int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(b, skip, b.Length - skip);
			}
		}
		public Texture2D texture { get { Texture2D t = new Texture2D(2, 2); t.LoadImage(bytes); return t; } }

		public static string EscapeURL(string s) { return WebUtility.UrlEncode(s); }
		public static string UnEscapeURL(string s) { return WebUtility.UrlDecode(s); }
	}
}
