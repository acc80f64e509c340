using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using UnityEngine;
using System.Security.Cryptography;

namespace CSS3Api
{
	/// <summary>
	/// Class to contain individual bucket entries.
	/// </summary>
	public class BucketEntry
	{
		public string Key;
		public DateTime LastModified;
		public int Size;		
		public BucketEntry ()
		{
		}
	}
	
	/// <summary>
	/// Bucket.
	/// </summary>
	public class Bucket 
	{
		private Dictionary<string,BucketEntry> _bucketEntries;			// Dictionary used to contain all returned bucket entries
		private float _downloadProgress;						// Percent of download complete
		private string _errorMessage;							// Most recent error message
		private bool _errorWasThrown;							// Was an error thrown?
		private bool _isListTruncated;							// Flag to determine if more than 1000 keys were returned (which the service does not allow)
		private bool _requestComplete;							// Has the get request completed?
		private string _s3Bucket;								// The S3 bucket we're dealing with
		private string _s3Password;								// The password for the S3 application
		private string _s3Session;								// The Amazon session id
		private string _s3User;									// The username for the S3 application
		private string _s3Url;									// The URL for S3
		private string _responseXml;							// The XML with the response
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public Bucket ()
		{
			_bucketEntries = new Dictionary<string,BucketEntry> (); 
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="s3url">
		/// A <see cref="System.String"/> containing the URL to access
		/// </param>
		/// <param name="s3bucket">
		/// A <see cref="System.String"/> containing the bucket name
		/// </param>
		/// <param name="s3user">
		/// A <see cref="System.String"/> containing the user name
		/// </param>
		/// <param name="s3password">
		/// A <see cref="System.String"/> containing the password
		/// </param>
		/// <param name="s3session">
		/// A <see cref="System.String"/> containing the session id
		/// </param>
		public Bucket (string s3url, string s3bucket, string s3user, string s3password, string s3session) {
			_bucketEntries = new Dictionary<string,BucketEntry> ();
			_s3Url = s3url;
			_s3Bucket = s3bucket;
			_s3User = s3user;
			_s3Password = s3password;
			_s3Session = s3session;
		}
	
		/// <summary>
		/// Gets the bucket entries.
		/// </summary>
		/// <value>
		/// A <see cref="Dictionary<System.String, BucketEntry>"/>
		/// </value>
		public Dictionary<string, BucketEntry> BucketEntries {
			get {
				return _bucketEntries;
			}
		}
		
		/// <summary>
		/// Gets the download progress.
		/// </summary>
		/// <value>
		/// A <see cref="System.Single"/>
		/// </value>
		public float DownloadProgress {
			get {
				return _downloadProgress;
			}
		}
		
		/// <summary>
		/// Gets the error message.
		/// </summary>
		/// <value>
		/// A <see cref="System.String"/>
		/// </value>
		public string ErrorMessage {
			get {
				return _errorMessage;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether an error was thrown.
		/// </summary>
		/// <value>
		/// A <see cref="System.Boolean"/>
		/// </value>
		public bool ErrorWasThrown {
			get {
				return _errorWasThrown;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether the list was truncated.
		/// </summary>
		/// <value>
		/// A <see cref="System.Boolean"/>
		/// </value>
		public bool IsListTruncated {
			get {
				return _isListTruncated;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether the request has completed.
		/// </summary>
		/// <value>
		/// A <see cref="System.Boolean"/>
		/// </value>
		public bool RequestComplete {
			get {
				return _requestComplete;
			}
		}
		
		/// <summary>
		/// Gets or sets the S3 bucket.
		/// </summary>
		/// <value>
		/// A <see cref="System.String"/> containing the S3 bucket name
		/// </value>
		public string S3Bucket {
			get {
				return _s3Bucket;
			}
			set {
				_s3Bucket = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the S3 password.
		/// </summary>
		/// <value>
		/// A <see cref="System.String"/> containing th S3 user password
		/// </value>
		public string S3Password {
			get {
				return _s3Password;
			}
			set {
				_s3Password = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the S3 session.
		/// </summary>
		/// <value>
		/// A <see cref="System.String"/> containing the S3 session identifier
		/// </value>
		public string S3Session {
			get {
				return _s3Session;
			}
			set {
				_s3Session = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the S3 user.
		/// </summary>
		/// <value>
		/// A <see cref="System.String"/> containing the S3 user name
		/// </value>
		public string S3User {
			get {
				return _s3User;
			}
			set {
				_s3User = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the S3 URL.
		/// </summary>
		/// <value>
		/// A <see cref="System.String"/> containing the S3 URL
		/// </value>
		public string S3Url {
			get {
				return _s3Url;
			}
			set {
				_s3Url = value;
			}
		}
		
		/// <summary>
		/// Gets the specified prefix.
		/// </summary>
		/// <param name="prefix">
		/// A <see cref="System.String"/>
		/// </param>
		/// <param name="marker">
		/// A <see cref="System.String"/>
		/// </param>
		/// <returns>
		/// A <see cref="IEnumerator"/>
		/// </returns>
		public IEnumerator Get (string prefix, string marker)
		{
			// Flags are reset here, but BucketEntries is only cleared in ParseResponse, so a
			// failed transfer leaves the previous entries in place.
			Initialize ();
			
			// Create our authentication string
			string auth = string.Empty;
						
			S3Authentication s3 = new S3Authentication();
			s3.AwsAccessKey = _s3User;
			s3.AwsSecretKey = _s3Password;
			if (!string.IsNullOrEmpty(_s3Session)) {
				s3.AwsSessionToken = _s3Session;
				// The session token goes both to the signer and into the signed amz headers.
				s3.AmzHeaders.Add ("x-amz-security-token", _s3Session);
			}
			s3.Bucket = _s3Bucket;
		
			// Seconds since 1970 UTC, one hour ahead; e.g. 1,000,000 seconds now gives "1003600".
			int epoch = (int)(DateTime.UtcNow.AddHours (1) - new DateTime (1970, 1, 1)).TotalSeconds;
		
			s3.DateTimeNow = epoch.ToString ();
			s3.HttpVerb = "GET";
			s3.HttpRequestUri = "/";
											
			auth = s3.ToQueryString();
			
			string queryString = string.Empty;
			
			if (!string.IsNullOrEmpty(prefix)) {
				queryString += "prefix=" + WWW.EscapeURL (prefix);
			}
			
			if (!string.IsNullOrEmpty(marker)) {
				// The "&" is only needed when a prefix came first, so a lone marker gets no
				// leading separator.
				if (!string.IsNullOrEmpty(queryString)) {
					queryString += "&";
				}
				queryString += "marker=" + WWW.EscapeURL (marker);
			}
			
			// auth is appended with no separator of its own, while the log line adds "?" itself
			// and leaves the signed part out.
			string uri = AddBucketToUrl (_s3Url, _s3Bucket) + auth + "&" + queryString;
			string logUri = AddBucketToUrl (_s3Url, _s3Bucket) + "?" + queryString;
			LogManager.AddLogItem ("Getting " + logUri, "Bucket/Get");
			Debug.Log ("Uri: " + logUri);
			
			WWW www = new WWW (uri);
			yield return null;
			
			// This is a coroutine; progress only advances while the caller keeps iterating it once
			// per frame.
			while (!www.isDone) {
				_downloadProgress = www.progress;
				yield return null;
			}
			
			// The loop exits before the final progress is sampled, so any started download is
			// snapped to 100%; one that finished before the first sample keeps its old value.
			if (_downloadProgress > 0.0f) {
				_downloadProgress = 1.0f;
			}
						
			// On a transfer error _requestComplete stays false, so callers should check
			// ErrorWasThrown and RequestComplete.
			if (www.error != null) {
				_errorMessage = www.error;
				_errorWasThrown = true;
				LogManager.AddError ("WWW failed: " + www.error, "Bucket/Get");
				yield break;
			}
			
			_responseXml = www.text;
			if (!string.IsNullOrEmpty(www.text)) {
				if (ParseResponse (www.text)) {
					_requestComplete = true;
				}
				else {
					ShowError("Unable to parse bucket response.");
				}				
			}
			else {
				// An empty body is treated as an error rather than an empty listing.
				ShowError("Bucket response is empty.");	
			}
		}

		/// <summary>
		/// Gets the response xml.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> containing the XML of the response
		/// </returns>
		public string GetResponseXml() {
			return _responseXml;
		}
		
		/// <summary>
		/// Adds the bucket to URL.
		/// Appends the bucket representation to the beginning of the URL
		/// http://bucket.domain.com:80
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/>
		/// </returns>
		private string AddBucketToUrl(string url, string bucket) {
			string newUrl = url;			
			string lowerUrl = url.ToLower ();
			string lowerBucket = bucket.ToLower ();
			if (!lowerUrl.Contains (string.Format ("//{0}.", lowerBucket))) {
				int loc = url.IndexOf ("//");
				// A URL without "//", or one starting with it, is returned unchanged.
				if (loc > 0) {
					loc += 2;
					newUrl = url.Substring (0, loc) + bucket + "." + url.Substring (loc);
				}
			}
			return newUrl;
		}
		
		/// <summary>
		/// Initializes this instance.
		/// </summary>
		private void Initialize ()
		{
			_requestComplete = false;
			_errorWasThrown = false;
			_errorMessage = string.Empty;
			_responseXml = string.Empty;
		}
				
		/// <summary>
		/// Parses the response.
		/// </summary>
		/// <returns>
		/// True if the response was parsed.
		/// </returns>
		/// <param name='xml'>
		/// The XML to parse.
		/// </param>
		private bool ParseResponse (string xml)
		{
			bool success = false;
			
			// Entries hold only the latest response, so a caller paging with a marker must copy
			// them before the next Get.
			_bucketEntries.Clear ();
			_isListTruncated = false;
			
			try {
				XmlDocument xdoc = new XmlDocument ();
				// With no resolver, LoadXml does not fetch any external DTD or entity that the
				// response names.
				xdoc.XmlResolver = null;
				xdoc.LoadXml (xml);
				XmlNamespaceManager nsmgr = new XmlNamespaceManager (xdoc.NameTable);
				// S3 list elements are in this namespace, so XPath without the amz prefix would
				// match nothing.
				nsmgr.AddNamespace ("amz", "http://s3.amazonaws.com/doc/2006-03-01/");
				
				XmlNode isTruncatedNode = xdoc.SelectSingleNode ("//amz:ListBucketResult/amz:IsTruncated", nsmgr);
				// A missing or empty IsTruncated element skips reading Contents entirely, so the
				// parse returns false and Get reports it as unparseable.
				if (isTruncatedNode != null && !string.IsNullOrEmpty (isTruncatedNode.InnerText)) {
					// Any value other than "false", compared case-insensitively, counts as
					// truncated.
					if (isTruncatedNode.InnerText.ToLower () != "false") {
						_isListTruncated = true;	
					}
			
					XmlNodeList contentsNodes = xdoc.SelectNodes ("//amz:ListBucketResult/amz:Contents", nsmgr);
			
					if (contentsNodes != null) {
						foreach (XmlNode node in contentsNodes) {
							XmlNode keyNode = node.SelectSingleNode ("amz:Key", nsmgr);
							XmlNode lastModifiedNode = node.SelectSingleNode ("amz:LastModified", nsmgr);
							XmlNode sizeNode = node.SelectSingleNode ("amz:Size", nsmgr);
													
							// One incomplete Contents element aborts the whole parse, but entries
							// added before it stay in BucketEntries.
							if (keyNode == null || lastModifiedNode == null || sizeNode == null) {
								ShowError ("Contents missing data");
								return false;
							}
							
							string key = keyNode.InnerText;
							
							DateTime lastModified;
							if (!DateTime.TryParse (lastModifiedNode.InnerText, out lastModified)) {
								ShowError ("Invalid Date in key " + key);
							}
							
							int size;
							if (!int.TryParse (sizeNode.InnerText, out size)) {
								ShowError ("Invalid Size in key " + key);
							}
							
							// If a key appears twice, the first entry wins and later duplicates
							// are ignored.
							if (!_bucketEntries.ContainsKey (key)) {
								BucketEntry entry = new BucketEntry ();
								entry.Key = key;
								entry.LastModified = lastModified;
								entry.Size = size;
								
								_bucketEntries.Add (entry.Key, entry);
							}
						}
						success = true;
					}
				}
			}
			catch (Exception ex) {
				string message = "Exception occurred reading S3 Response.\n";
				message += ex.Message;
				// The inner exception message is added because XML errors often carry the useful
				// detail there.
				if (ex.InnerException != null) {
					message += "\n" + ex.InnerException.Message;
				}
				ShowError (message);
			}
			return success;
		}
		
		/// <summary>
		/// Shows the error.
		/// </summary>
		/// <param name='error'>
		/// Error.
		/// </param>
		private void ShowError (string error)
		{
			// Only the most recent error is kept; earlier messages survive only in the logs.
			_errorMessage = error;
			Debug.Log (_errorMessage);
			_errorWasThrown = true;
			LogManager.AddError (_errorMessage, "Bucket/Get");
		}
	}
}
