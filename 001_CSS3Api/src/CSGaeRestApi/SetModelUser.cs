/*
 * Posts one user object to a server as JSON and tracks the outcome in the fields it inherits from
 * SetModel. Post is a coroutine that must be driven frame by frame, for example by StartCoroutine.
 * It first clears the status flags, then sends the serialized user with WWW and polls until done.
 * Next it parses the reply into a SetModelUserResponse, which GetResponse then exposes.
 */
using System;
using System.Collections;
using System.Text;
using LitJson;
using UnityEngine;

namespace CSGaeRestApi
{
	public class SetModelUser : SetModel
	{
		private CSUser _user;
		private SetModelUserResponse _response;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="url">
		/// A <see cref="System.String"/>
		/// </param>
		public SetModelUser (string url, string sessionid, CSUser user)
		{
			_url = url;	
			_sessionid = sessionid;
			_user = user;
		}
		
		/// <summary>
		/// Gets the response message from the server
		/// </summary>
		/// <returns>
		/// A <see cref="SetModelUserResponse"/>
		/// </returns>
		public SetModelUserResponse GetResponse(){
			return _response;	
		}
		
		/// <summary>
		/// Post this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="IEnumerator"/>
		/// </returns>
		public override System.Collections.IEnumerator Post ()
		{		
			// Clearing these before each call lets a caller tell a fresh failure from an earlier
			// run.
			_postComplete = false;
			_errorWasThrown = false;
			_errorMessage = string.Empty;
			LogManager.AddLogItem("Posting to " + _url, "SetModelUser/Post");
			
			Hashtable ht = new Hashtable();
			ht.Add("ContentType", "text/json");
			
			string json = JsonMapper.ToJson(_user);
			byte[] post = System.Text.Encoding.UTF8.GetBytes(json);
			WWW www = new WWW(_url, post, ht);
			
			// Each frame records progress so callers can watch the upload and download advance.
			while (!www.isDone)
			{
				_downloadProgress = www.progress;
				yield return null;
			}
			
			// A network or HTTP error stops here, before any parsing, so GetResponse keeps its
			// earlier value.
			if (www.error != null) {
				_errorWasThrown = true;
				_errorMessage = www.error;
				LogManager.AddError ("WWW failed: " + www.error, "SetModelUser/Post");
				yield break;
			}
			
			try {
				_response = JsonMapper.ToObject<SetModelUserResponse>(www.text);
				// Only the literal string "200" is success; for example, "500" stores msg as the
				// error and ends with _postComplete still false.
				if (_response.status == "200") {
					LogManager.AddLogItem ("Successfully posted csuser to GAE.", "SetModelUser/Post");
				}
				else {
					_errorWasThrown = true;
					_errorMessage = _response.msg;
					LogManager.AddError (string.Format("Request returned failed status {0}: {1}", _response.status, _errorMessage), "SetModelUser/Post");
					yield break;
				}
				
				_postComplete = true;
			}
			catch (Exception ex) {
				_errorMessage = "Exception occurred reading set/user response.\n";
				_errorMessage += ex.Message;
				if (ex.InnerException != null) {
					_errorMessage += "\n" + ex.InnerException.Message;
				}
				Debug.Log (_errorMessage);
				_errorWasThrown = true;
				LogManager.AddError (_errorMessage, "SetModelUser/Post");
			}
		}
	}
}
