using System;
using System.Collections;
using System.Text;
using LitJson;
using UnityEngine;

namespace CSGaeRestApi
{
	public class SetModelGroup : SetModel
	{
		private CSGroupView _group;
		private SetModelGroupResponse _response;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="url">
		/// A <see cref="System.String"/>
		/// </param>
		public SetModelGroup (string url, string sessionid, CSGroupView csGroup)
		{
			_url = url;	
			_sessionid = sessionid;
			_group = csGroup;
		}
		
		/// <summary>
		/// Gets the response message from the server
		/// </summary>
		/// <returns>
		/// A <see cref="SetModelGroupResponse"/>
		/// </returns>
		public SetModelGroupResponse GetResponse(){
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
			// The flags are reset so that one instance can post again, and callers should read
			// them only after the coroutine ends, because _postComplete turns true only after a
			// parsed 200 status.
			_postComplete = false;
			_errorWasThrown = false;
			_errorMessage = string.Empty;
			LogManager.AddLogItem("Posting to " + _url, "SetModelGroup/Post");
			
			Hashtable ht = new Hashtable();
			ht.Add("ContentType", "text/json");
			
			string json = JsonMapper.ToJson(_group);
			byte[] post = System.Text.Encoding.UTF8.GetBytes(json);
			WWW www = new WWW(_url, post, ht);
			
			// Yields once per frame until the request finishes, copying its 0 to 1 progress for
			// callers to display.
			while (!www.isDone)
			{
				_downloadProgress = www.progress;
				yield return null;
			}
			
			// A transport or HTTP error ends the coroutine here and leaves _response unchanged.
			if (www.error != null) {
				_errorWasThrown = true;
				_errorMessage = www.error;
				LogManager.AddError ("WWW failed: " + www.error, "SetModelGroup/Post");
				yield break;
			}
			
			try {
				_response = JsonMapper.ToObject<SetModelGroupResponse>(www.text);
				// Status is compared with the string "200", so any other value, null included,
				// counts as a failure, yet _response still keeps the server's reply and its msg.
				if (_response.status == "200") {
					LogManager.AddLogItem ("Successfully posted csgroup to GAE.", "SetModelGroup/Post");
				}
				else {
					_errorWasThrown = true;
					_errorMessage = _response.msg;
					LogManager.AddError (string.Format("Request returned failed status {0}: {1}", _response.status, _errorMessage), "SetModelGroup/Post");
					yield break;
				}
				
				_postComplete = true;
			}
			catch (Exception ex) {
				_errorMessage = "Exception occurred reading set/csgroup response.\n";
				_errorMessage += ex.Message;
				if (ex.InnerException != null) {
					_errorMessage += "\n" + ex.InnerException.Message;
				}
				Debug.Log (_errorMessage);
				_errorWasThrown = true;
				LogManager.AddError (_errorMessage, "SetModelGroup/Post");
			}
		}
	}
}
