using System.Collections;
using System.Text;
using LitJson;
using UnityEngine;

/// <summary>
/// A session opened from a link (the page's search string): the link is the session's S3 address
/// or a short link of the back end that leads there. Also makes the short links:
/// POST {gaeURL}shorten {"longUrl"} answers {status, msg, id, longUrl}, id being the short link.
/// </summary>
public static class WebSession
{
	private const string shortUrlEndpoint = "shorten";

	public static CSSession session;
	public static bool sessionIsReady;
	public static bool errorWasThrown;
	public static string errorMessage = string.Empty;
	public static float downloadProgress;
	public static string shortUrl = string.Empty;

	private static void Reset()
	{
		sessionIsReady = false;
		errorWasThrown = false;
		errorMessage = string.Empty;
		downloadProgress = 0f;
	}

	public static IEnumerator GetWebSession(string url)
	{
		Reset();
		session = null;
		WWW www = new WWW(url);
		while (!www.isDone)
		{
			downloadProgress = www.progress;
			yield return null;
		}
		downloadProgress = 1f;

		if (www.error != null)
		{
			errorMessage = www.error;
			errorWasThrown = true;
			yield break;
		}
		try { session = CSSession.DeserializeStringToCSSession(www.text); }
		catch (System.Exception) { session = null; }
		if (session == null)
		{
			errorMessage = "The link does not lead to a session";
			errorWasThrown = true;
			yield break;
		}
		sessionIsReady = true;
	}

	public static IEnumerator GetShortUrl(string longUrl)
	{
		Reset();
		shortUrl = string.Empty;

		string url = PathManager.gaeURL;
		if (!url.EndsWith("/"))
			url += "/";
		url += shortUrlEndpoint;

		Hashtable request = new Hashtable();
		request.Add("longUrl", longUrl);
		Hashtable headers = new Hashtable();
		headers.Add("ContentType", "text/json");
		WWW www = new WWW(url, Encoding.UTF8.GetBytes(JsonMapper.ToJson(request)), headers);
		while (!www.isDone)
			yield return null;

		if (www.error != null)
		{
			errorMessage = www.error;
			errorWasThrown = true;
			yield break;
		}
		ShortUrlResponse response = JsonMapper.ToObject<ShortUrlResponse>(www.text);
		if (response == null || response.status != "200" || string.IsNullOrEmpty(response.id))
		{
			errorMessage = response != null ? response.msg : "No response";
			errorWasThrown = true;
			yield break;
		}
		shortUrl = response.id;
		sessionIsReady = true;
	}

	private class ShortUrlResponse
	{
		public string status { get; set; }
		public string msg { get; set; }
		public string id { get; set; }
		public string longUrl { get; set; }
	}
}
