using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using UnityEngine;
using System.Security.Cryptography;

namespace CSS3Api
{
	/// <summary>
	/// S3authentication.
	/// Used to wrap our authentication string generator for Amazon S3
	/// </summary>
	public class S3Authentication
	{		
		private SortedList<string,string> _amzHeaders;
		private SortedList<string,string> _subresources;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public S3Authentication ()
		{
			_amzHeaders = new SortedList<string, string> ();
			_subresources = new SortedList<string, string> ();
		}
		
		/// <summary>
		/// Gets or sets the AWS access key.
		/// </summary>
		/// <value>
		/// The AWS access key.
		/// </value>
		public string AwsAccessKey {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the AWS secret key.
		/// </summary>
		/// <value>
		/// The AWS secret key.
		/// </value>
		public string AwsSecretKey { 
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the AWS session token.
		/// </summary>
		/// <value>
		/// The AWS session token.
		/// </value>
		public string AwsSessionToken {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the HTTP verb.
		/// </summary>
		/// <value>
		/// The HTTP verb.
		/// </value>
		public string HttpVerb {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the content MD5.
		/// </summary>
		/// <value>
		/// The content MD5.
		/// </value>
		public string ContentMD5 {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the type of the content.
		/// </summary>
		/// <value>
		/// The type of the content.
		/// </value>
		public string ContentType {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the date time now.
		/// </summary>
		/// <value>
		/// The date time now.
		/// </value>
		public string DateTimeNow {
			get;
			set;
		}
		
		/// <summary>
		/// Gets the amz headers.
		/// </summary>
		/// <value>
		/// The amz headers.
		/// </value>
		public SortedList<string, string> AmzHeaders {
			get {
				return _amzHeaders;
			}
		}
		
		/// <summary>
		/// Gets or sets the bucket.
		/// </summary>
		/// <value>
		/// The bucket.
		/// </value>
		public string Bucket {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the http request URI.
		/// </summary>
		/// <value>
		/// The http request URI.
		/// </value>
		public string HttpRequestUri {
			get;
			set;
		}
		
		/// <summary>
		/// Gets the subresources.
		/// </summary>
		/// <value>
		/// The subresources.
		/// </value>
		public SortedList<string, string> Subresources {
			get {
				return _subresources;
			}
		}
		
		/// <summary>
		/// Returns the query string portion of the authentication parameter
		/// </summary>
		/// <returns>
		/// A string
		/// </returns>
		public string ToQueryString() {
			string canonicalString = string.Format ("{0}\n{1}\n{2}\n{3}\n{4}{5}", HttpVerb, ContentMD5, ContentType, DateTimeNow, 
				CanonicalizedAmzHeaders (),
				CanonicalizedResource ());
			
			string auth; 
			if (!string.IsNullOrEmpty(AwsSessionToken)) {
				auth = string.Format ("?AWSAccessKeyId={0}&Expires={1}&Signature={2}&x-amz-security-token={3}", 
					this.AwsAccessKey, DateTimeNow.ToString (), WWW.EscapeURL(Signature (canonicalString)), WWW.EscapeURL(this.AwsSessionToken));
			}
			else {
				auth = string.Format ("?AWSAccessKeyId={0}&Expires={1}&Signature={2}", 
					this.AwsAccessKey, DateTimeNow.ToString (), WWW.EscapeURL(Signature (canonicalString)));				
			}
			
			return auth;
		}
		
		/// <summary>
		/// Returns the full authentication parameter value
		/// </summary>
		/// <returns>
		/// A string.
		/// </returns>
		public override string ToString ()
		{
			string auth;
			
			string canonicalString = string.Format ("{0}\n{1}\n{2}\n{3}\n{4}{5}", HttpVerb, ContentMD5, ContentType, DateTimeNow, 
					CanonicalizedAmzHeaders (),
					CanonicalizedResource ());
			
			auth = "AWS " + AwsAccessKey + ":" + Signature (canonicalString);
						
			return auth;
		}
		
		/// <summary>
		/// Canonicalizes the amazon headers.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/>
		/// </returns>
		private string CanonicalizedAmzHeaders ()
		{
			string canonicalString = string.Empty;
			
			if (_amzHeaders != null && _amzHeaders.Count > 0) {
				string previousKey = string.Empty;
				foreach (KeyValuePair<string, string> header in _amzHeaders)
				{
					string key = header.Key.ToLower ().Trim();
					
					string value = header.Value;
					if (value.Contains ("\n")) {
						value = value.Replace ("\n", " ");
					}
					
					if (key.StartsWith ("x-amz-")) {
						if (!key.EndsWith (":")) {
							key += ":";
						}
						
						if (key == previousKey) {
							canonicalString = canonicalString.Substring(0, canonicalString.Length - 1);
							canonicalString += string.Format(",{0}\n", value);
						}
						else {
							canonicalString += string.Format("{0}{1}\n", key, value);
						}
						
						previousKey = key;
					}
				}
			}
			return canonicalString;
		}
		
		/// <summary>
		/// Returns the canonicalized resource: the bucket, the request path and any subresources
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/>
		/// </returns>
		private string CanonicalizedResource() {
			string canonical = string.Empty;
			
			if (!string.IsNullOrEmpty(this.Bucket)) {
				canonical += string.Format("/{0}", this.Bucket);
			}
			
			int index = this.HttpRequestUri.IndexOf ('?');
			if (index >= 0 && this.HttpRequestUri.IndexOf("?delete") == -1) {
				canonical += this.HttpRequestUri.Substring(0, index);
			}
			else {
				canonical += this.HttpRequestUri;
			}
			
			if (_subresources != null && _subresources.Count > 0) {
				string subResource = "?";
				foreach (KeyValuePair<string,string> subPair in _subresources)
				{
					if (subResource.Length > 1) {
						subResource += "&";
					}
					
					subResource += subPair.Key;
					if (!string.IsNullOrEmpty(subPair.Value)) {
						subResource += string.Format("={0}", subPair.Value);
					}
				}
				canonical += subResource;
			}
			
			return canonical;
		}
		
		/// <summary>
		/// Generates the signature for the request
		/// </summary>
		private string Signature(string stringToSign) {
			
			byte[] key = System.Text.Encoding.UTF8.GetBytes (this.AwsSecretKey);
			byte[] text = System.Text.Encoding.UTF8.GetBytes (stringToSign);

			HMACSHA1 hmac = new HMACSHA1 (key, true);
			byte[] hash = hmac.ComputeHash (text);
			
			return Convert.ToBase64String (hash);
		}
	}
}
