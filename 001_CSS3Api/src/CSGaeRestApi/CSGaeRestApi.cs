/*
 * Wraps JSON-over-HTTP calls to a server as Unity coroutines: logging a user in to get a session
 * and S3 federated credentials, reading organization instance allocations, checking out an
 * instance, and uploading content records. Each request object is built with a URL and, for most,
 * a payload. A caller then runs its Post through StartCoroutine and polls DownloadProgress,
 * PostComplete and ErrorWasThrown each frame. Each Post resets the status flags, sends through
 * WWW, yields until done, then maps the reply with LitJson and accepts it only when status is the
 * string "200". Authenticate keeps its own status fields, while the other requests inherit them
 * from SetModel.
 */
using LitJson;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace CSGaeRestApi
{
    #region AuthenticateResponse
    ////
    //// Classes for Authenticate response.
    ////
    public class AuthenticateResponseData {
		public CSUser user;
		public List<CSContentView> csContentView;
		public List<CSGroupView> csGroupView;
		
		/// <summary>
		/// The lists start empty, so a reply without csContentView or csGroupView yields empty
		/// lists rather than null, since LitJson builds the object through this parameterless
		/// constructor before setting members.
		/// </summary>
		public AuthenticateResponseData() {
			csContentView = new List<CSContentView>();
			csGroupView = new List<CSGroupView>();
		}
	}

	/// <summary>
	/// Top-level shape of the authentication reply; LitJson matches these property names to the
	/// JSON keys, so renaming one means that key is no longer read.
	/// </summary>
	public class AuthenticateResponse {
		public string status { get; set; }
		public string msg { get; set; }
		public string sessionid { get; set; }
		public string s3bucket { get; set; }
		/// <summary>
		/// Carries the temporary S3 credentials read by GetS3User, GetS3Password and GetS3Session.
		/// </summary>
		public FederatedUser federateduser { get; set; }
		public AuthenticateResponseData data { get; set; }
	}
	#endregion

	#region Authenticate
	////
	/// Authenticate user, get session and permissions.
	///
	public class Authenticate {
		#region Private variables
		private float _downloadProgress;
		private string _errorMessage;
		private bool _errorWasThrown;
		/// <summary>
		/// Set true only after a reply with status "200" maps; every failure path leaves it false,
		/// so a caller waiting on it must also test ErrorWasThrown or it will wait forever.
		/// </summary>
		private bool _postComplete;
		private string _url;
		
		/// <summary>
		/// Null until a reply maps; it also keeps replies whose status was not "200", because it is
		/// assigned before the status check, so the getters still read from a rejected reply.
		/// </summary>
		private AuthenticateResponse _response;
		/// <summary>
		/// Request body fields, filled by one of the constructors and serialized to JSON in Post.
		/// </summary>
		private Hashtable _ht = new Hashtable();
		#endregion
		#region Public functions
		////
		/// Accessors for read-only variables.  Progress from 0.0 to 1.0
		///
		public float DownloadProgress {
			get { return _downloadProgress; }
		}
		
		public string ErrorMessage {
			get { return _errorMessage; }
		}
		
		public bool ErrorWasThrown {
			get { return _errorWasThrown; }
		}
		
		public bool PostComplete {
			get { return _postComplete; }
		}

		////
		/// Accessors to read significant variables in outer classes.
		///
		public List<CSContentView> GetContent() {
			// Null before any reply has mapped or when the reply had no data object, so callers
			// must handle null.
			if (_response != null && _response.data != null) {
				return _response.data.csContentView;
			} else {
				return null;
			}
		}
		
		public List<CSGroupView> GetGroups() {
			if (_response != null  && _response.data != null) {
				return _response.data.csGroupView;
			} else {
				return null;
			}
		}

		public FederatedUser GetFederatedUser() {
			if (_response != null) {
				return _response.federateduser;
			} else {
				return null;
			}
		}
		
		/// <summary>
		/// The text getters fall back to string.Empty instead of null when nothing has mapped,
		/// while the object and list getters return null.
		/// </summary>
		public string GetS3Bucket() {
			if (_response != null) {
				return _response.s3bucket;
			} else {
				return string.Empty;
			}
		}
		
		public string GetS3Password() {
			// Each level of the credential chain is checked, since a reply may carry no
			// federateduser, or one without data.
			if (_response != null && _response.federateduser != null && _response.federateduser.data != null){
				return _response.federateduser.data.SecretAccessKey;
			} else {
				return string.Empty;
			}
		}
		
		public string GetS3Session() {
			if (_response != null && _response.federateduser != null && _response.federateduser.data != null) {
				return _response.federateduser.data.SessionToken;
			} else {
				return string.Empty;
			}
		}
		
		public string GetS3User() {
			if (_response != null && _response.federateduser != null && _response.federateduser.data != null) {
				return _response.federateduser.data.AccessKeyId;
			} else {
				return string.Empty;
			}
		}
		
		public string GetSessionId() {
			if (_response != null) {
				return _response.sessionid;
			} else {
				return string.Empty;
			}
		}
		
		public CSUser GetUser() {
			if (_response != null && _response.data != null) {
				return _response.data.user;
			} else {
				return null;
			}
		}
		#endregion
		#region Constructor/Destructor
		////
		/// Constructor
		///
		public Authenticate(string url, string email, string password){ // Used to authenticate through the GaeAuthentication script standard username/password method
			// Email and password login: the body becomes a JSON object with the keys email and
			// password.
			_url = url;
			
			_ht.Clear();
			_ht.Add("email",email);
			_ht.Add("password",password);
		}
		
		/// <summary>
		/// Resumes an existing session: the body becomes a JSON object with the single key
		/// sessionid.
		/// </summary>
		public Authenticate(string url, string sessionid){ // Used to authenticate through the ssl script redirect method
			_url = url;
			
			_ht.Clear();
			_ht.Add("sessionid", sessionid);
		}
		#endregion
		#region Coroutines
		////
		///  Coroutines.  Call with StartCoroutine() to start it, then check the progress with
		///  the read-only public variables.
		///
		////
		/// POST to authenticate
		///
		public IEnumerator Post(){
			// Flags are reset first, so a reused object reports this run and not the last;
			// _response is not cleared and keeps the previous reply until a new one maps.
			_postComplete = false;
			_errorWasThrown = false;
			_errorMessage = string.Empty;
			LogManager.AddLogItem("Posting to " + _url, "Authenticate/Post");
	
			Hashtable headerHT = new Hashtable();
			headerHT.Add("ContentType", "text/json");
			// LitJson serializes the hashtable and the text is UTF-8 encoded; supplying post data
			// makes WWW send a POST.
			byte[] pData = UTF8Encoding.UTF8.GetBytes(JsonMapper.ToJson(_ht));
			WWW www = new WWW(_url, pData, headerHT);
			// Yields once per frame until the transfer ends, copying progress so callers can show
			// it.
			while (www.isDone == false) {
				_downloadProgress = www.progress;
				yield return null;
			}
			// Failures reported by WWW end the coroutine here with WWW's own message, and the body
			// is never mapped.
			if (www.error != null) {
				_errorWasThrown = true;
				_errorMessage = www.error;
				LogManager.AddError("WWW failed: " + www.error, "Authenticate/Post");
				yield break;
			}

			// Because this try has a catch clause, C# forbids yield return inside it, and only
			// yield break is used here.
			try {
			_response = JsonMapper.ToObject<AuthenticateResponse>(www.text);
			// The status arrives as JSON text and is compared as a string. For example, status
			// "404" with msg "Not found" sets ErrorMessage to "Not found" and logs "Request
			// returned failed status 404: Not found".
			if (_response.status == "200") {
				LogManager.AddLogItem("Successfully authenticated with GAE.", "Authenticate/Post");
			} else {
				_errorWasThrown = true;
				_errorMessage = _response.msg;
				LogManager.AddError(string.Format("Request returned failed status {0}: {1}", _response.status, _errorMessage), "Authenticate/Post");
				yield break;
			}
			_postComplete = true;
			} catch (Exception error) {
				_errorMessage = "Exception occurred reading authenticate response.\n";
				_errorMessage += error.Message;
				if (error.InnerException != null) {
					_errorMessage = _errorMessage + "\n" + error.InnerException.Message;
				}
				_errorWasThrown = true;
				LogManager.AddError(_errorMessage, "Authenticate/Post");
			}
		}
		#endregion
	}
	#endregion



    #region CheckForInstances
    ////
	/// Response.data organization information.
	///
	public class CheckForInstances_OrganizationInstance {
		/// <summary>
		/// Record for one instance allocation under an organization. The counters instances,
		/// instancesAvailable, instancesUsed and checkedout come straight from the server and are
		/// not checked against each other here.
		/// </summary>
		public string docid { get; set; }
		public bool installInstances { get; set; }
		public string organizationid { get; set; }
		public DateTime creation_date { get; set; }
		public int instances { get; set; }
		public bool vr { get; set; }
		public int instancesAvailable { get; set; }
		public DateTime update_date { get; set; }
		public bool userInstances { get; set; }
		public int checkedout { get; set; }
		public bool fullApp { get; set; }
		public bool active { get; set; }
		public DateTime expireDate { get; set; }
		public string name { get; set; }
		public string bowserApp { get; set; }
		public bool freeApp { get; set; }
		public int instancesUsed { get; set; }
		public string model { get; set; }
		public string notes { get; set; }
		public List<string> modelList;
		/// <summary>
		/// modelList starts empty so a record without that key still yields an empty list.
		/// </summary>
		public CheckForInstances_OrganizationInstance() {
			modelList = new List<string>();
		}
	}

	////
	/// Response.data organization data and instance information.
	///
	public class CheckForInstances_OrganizationData {
		public string uid { get; set; }
		public string organizationid { get; set; }
		/// <summary>
		/// The timestamps on this record are mapped as long numbers, while instance records map
		/// theirs to DateTime, so each must match the JSON form the server sends.
		/// </summary>
		public long creation_date { get; set; }
		public List<CheckForInstances_OrganizationInstance> instances { get; set; }
		public string creatorid { get; set; }
		public long update_date { get; set; }
		public string docid { get; set; }
		public string title { get; set; }
		public string zipcode { get; set; }
		public string state { get; set; }
		public string editorid { get; set; }
		public string email { get; set; }
		public string city { get; set; }
		public string company { get; set; }
		public string phone { get; set; }
		public string address { get; set; }
		public bool active { get; set; }
		public string name { get; set; }
		public string country { get; set; }
		public string notes { get; set; }
		public string model { get; set; }

		public CheckForInstances_OrganizationData(){
			instances = new List<CheckForInstances_OrganizationInstance>();
		}
	}
	
	////
	/// Response organization data.  Capabilities vs orgid.
	///
	public class CheckForInstances_Organization {
		/// <summary>
		/// Pairs an organization id with its data record.
		/// </summary>
		public string orgid { get; set; }
		public CheckForInstances_OrganizationData data { get; set; }
	}
	
	////
	/// Response.data organization data.
	///
	public class CheckForInstances_ResponseData {
		public List<CheckForInstances_Organization> orgs { get; set; }
		public CheckForInstances_ResponseData() {
			orgs = new List<CheckForInstances_Organization>();
		}
	}

	////
	/// Overall response.
	///
	public class CheckForInstances_Response {
		public string status { get; set; }
		public string msg { get; set; }
		/// <summary>
		/// CheckForInstances.Post maps data straight to a list of organization records, one entry
		/// per organization in the reply; the list starts empty when the key is absent.
		/// </summary>
		public List<CheckForInstances_OrganizationData> data { get; set; }
		public CheckForInstances_Response() {
			data = new List<CheckForInstances_OrganizationData>();
		}
	}
	
	////
	/// Check if instances are allocated to this user.  If so, applies additional profile to this access.
	///
	public class CheckForInstances : SetModel {
		/// <summary>
		/// Stays null until the first reply maps; GetResponse hands it out as is.
		/// </summary>
		private CheckForInstances_Response _response;
		
		public CheckForInstances(string url){
			// Only the URL is kept, so any query values must already be encoded in it, because no
			// body is sent.
			_url = url;
		}
		
		public CheckForInstances_Response GetResponse() {
			return _response;
		}
		
		public override IEnumerator Post() {
			_postComplete = false;
			_errorWasThrown = false;
			_errorMessage = string.Empty;
			LogManager.AddLogItem("Posting to " + _url, "CheckForInstances/Post");
	
			// With no post data, WWW issues a GET request.
			WWW www = new WWW(_url);
			while (www.isDone == false) {
				_downloadProgress = www.progress;
				yield return null;
			}
			if (www.error != null) {
				_errorWasThrown = true;
				_errorMessage = www.error;
				LogManager.AddError("WWW failed: " + www.error, "CheckForInstances/Post");
				yield break;
			}
			try {
				_response = JsonMapper.ToObject<CheckForInstances_Response>(www.text);
				if (_response.status == "200") {
					LogManager.AddLogItem("Successfully retrieved instance from GAE.", "CheckForInstances/Post");
				} else {
					_errorWasThrown = true;
					_errorMessage = _response.msg;
					LogManager.AddError(string.Format("Request returned failed status {0}: {1}", _response.status, _errorMessage), "SetCheckoutInstance/Post");
					yield break;
				}
				_postComplete = true;
			
			} catch (Exception error) {
				_errorMessage = "Exception occurred reading get/permissions response.\n";
				_errorMessage += error.Message;
				if (error.InnerException != null) {
					_errorMessage = _errorMessage + "\n" + error.InnerException.Message;
				}
				Debug.Log (_errorMessage);
				_errorWasThrown = true;
				LogManager.AddError(_errorMessage, "CheckForInstances/Post");
			}
			

		}
		
	}
	#endregion


    #region FederatedUser
    ////
	/// FederatedUserData is a JSON object on the S3 response.
	///
	public class FederatedUserData {
		/// <summary>
		/// Temporary S3 credential set; Authenticate exposes AccessKeyId, SecretAccessKey and
		/// SessionToken through its GetS3 getters.
		/// </summary>
		public string AccessKeyId { get; set; }
		public DateTime Expiration { get; set; }
		public string FederatedUserId { get; set; }
		public string SecretAccessKey { get; set; }
		public string SessionToken { get; set; }
		public FederatedUserData() {
			
		}
	}
		
	////
	/// FederatedUser is a JSON object on the S3 response.
	///
	public class FederatedUser {
		/// <summary>
		/// Public fields rather than properties; LitJson fills both kinds.
		/// </summary>
		public string status;
		public FederatedUserData data;
	}

	
	#endregion

    #region SetCheckoutInstance
    ////
	///  Request for entitlements regarding instance checkout.
	///
	public class SetCheckoutInstanceRequest {
		/// <summary>
		/// These three properties are what JsonMapper.ToJson emits when SetCheckoutInstance posts
		/// this object, so their names are the body keys.
		/// </summary>
		public string sessionid { get; set; }
		public string organizationid { get; set; }
		public string instanceid { get; set; }
		public SetCheckoutInstanceRequest(string sessionId, string orgId, string instanceId) {
			sessionid = sessionId;
			organizationid = orgId;
			instanceid = instanceId;
		}
		
		/// <summary>
		/// Builds a hashtable with the same three keys; SetCheckoutInstance.Post serializes the
		/// object itself instead.
		/// </summary>
		public Hashtable GetHashtable() {
			Hashtable ht = new Hashtable();
			ht.Add("sessionid", sessionid);
			ht.Add("organizationid", organizationid);
			ht.Add("instanceid", instanceid);
			return ht;
		}
		
		public void PrintDebug() {
			Debug.Log("sessionid: " + sessionid);
			Debug.Log("organizationid: " + organizationid);
			Debug.Log("instanceid: " + instanceid);			
		}
	}

	////
	/// Response.data - containing availibility information.
	///
	public class SetCheckoutInstanceResponseData {
		/// <summary>
		/// Count reported by the server in the checkout reply.
		/// </summary>
		public int available { get; set; }
		public SetCheckoutInstanceResponseData() {
		}
	}

	////
	/// Overall response
	///
	public class SetCheckoutInstanceResponse {
		public string status { get; set; }
		public string msg { get; set; }
		public SetCheckoutInstanceResponseData data { get; set; }
	}

	////
	/// Let the server know I'm claiming one instance.
	///
	public class SetCheckoutInstance : SetModel {
		/// <summary>
		/// Serialized as the request body on every Post call.
		/// </summary>
		private SetCheckoutInstanceRequest _request;
		private SetCheckoutInstanceResponse _response;
		
		public SetCheckoutInstance(string url, SetCheckoutInstanceRequest request){
			_url = url;
			_request = request;
		}
		
		public SetCheckoutInstanceResponse GetResponse() {
			return _response;
		}
		
		public override IEnumerator Post() {
			_postComplete = false;
			_errorWasThrown = false;
			_errorMessage = string.Empty;
			LogManager.AddLogItem("Posting to " + _url, "SetCheckoutInstance/Post");
	
			Hashtable headerHT = new Hashtable();
			headerHT.Add("ContentType", "text/json");
			// The request object is serialized through its public properties, producing the
			// sessionid, organizationid and instanceid keys.
			byte[] pData = UTF8Encoding.UTF8.GetBytes(JsonMapper.ToJson(_request));
			WWW www = new WWW(_url, pData, headerHT);
			while (www.isDone == false) {
				_downloadProgress = www.progress;
				yield return null;
			}
			if (www.error != null) {
				_errorWasThrown = true;
				_errorMessage = www.error;
				LogManager.AddError("WWW failed: " + www.error, "SetCheckoutInstance/Post");
				yield break;
			}
			try {
				_response = JsonMapper.ToObject<SetCheckoutInstanceResponse>(www.text);
				// A reply with any status other than "200" stops here with the server's msg as
				// ErrorMessage and PostComplete still false.
				if (_response.status == "200") {
					LogManager.AddLogItem("Successfully checked out instance from GAE.", "SetCheckoutInstance/Post");
				} else {
					_errorWasThrown = true;
					_errorMessage = _response.msg;
					LogManager.AddError(string.Format("Request returned failed status {0}: {1}", _response.status, _errorMessage), "SetCheckoutInstance/Post");
					yield break;
				}
				_postComplete = true;
			
			} catch (Exception error) {
				_errorMessage = "Exception occurred reading set/checkoutInstance response.\n";
				_errorMessage += error.Message;
				if (error.InnerException != null) {
					_errorMessage = _errorMessage + "\n" + error.InnerException.Message;
				}
				_errorWasThrown = true;
				LogManager.AddError(_errorMessage, "SetCheckoutInstance/Post");
			}
			

		}
		
	}
    #endregion

    #region SetModel
	////
	/// Response for set content
	///
	public class SetModelContentResponse {
		/// <summary>
		/// Reply shapes for uploads: each pairs the string status and msg with the stored record,
		/// and SetModelContent uses this content form.
		/// </summary>
		public string status { get; set; }
		public string msg { get; set; }
		public CSContentView data { get; set; }
	}
	
	////
	/// Response for set
	///
	public class SetModelGroupResponse {
		public string status { get; set; }
		public string msg { get; set; }
		public CSGroupView data { get; set;}
	}

	////
	/// Response for set
	///
	public class SetModelUserResponse {
		public string status { get; set;}
		public string msg { get; set;}
		public CSUser data { get; set;}
	}
	#endregion


    #region SetModels
    ////
	///  Common blocks included in setting models
	///
	public abstract class SetModel {
		#region Protected variables
		/// <summary>
		/// Shared status fields that each subclass's Post resets and updates, read by callers
		/// through the accessors below.
		/// </summary>
		protected float _downloadProgress;
		protected string _errorMessage;
		protected bool _errorWasThrown;
		protected bool _postComplete;
		protected string _url;
		protected string _sessionid;
		#endregion
		#region Public accessors
		public float DownloadProgress {
			get { return _downloadProgress; }
		}
		
		public string ErrorMessage {
			get { return _errorMessage; }
		}
		
		public bool ErrorWasThrown {
			get { return _errorWasThrown; }
		}
		
		public bool PostComplete {
			get { return _postComplete; }
		}
		#endregion
		/// <summary>
		/// Subclasses implement this as a coroutine; the caller passes it to StartCoroutine and
		/// learns the outcome by polling the accessors, not from a return value.
		/// </summary>
		public abstract IEnumerator Post();
	}
	#endregion

    #region SetModelContent
    ////
	/// Set model
	///
	public class SetModelContent : SetModel {
		#region Private variables
		/// <summary>
		/// Record sent to the server; the reply's data is mapped back as CSContentView rather than
		/// this type.
		/// </summary>
		private CSContentViewForGAE _content;
		private SetModelContentResponse _response;

		#endregion

		#region Unity Functions
		////
		/// Constructor
		///
		public SetModelContent(string url, CSContentViewForGAE content){
			_url = url;
			_content = content;
		}
		#endregion

		#region Accessors
		public SetModelContentResponse GetResponse() {
			return _response;
		}
		#endregion
		
		#region Coroutines
		////
		///  Coroutines.  Call with StartCoroutine() to start it, then check the progress with
		///  the read-only public variables.
		///
		////
		/// Upload a model or group or user to GAE datastore.
		///
		public override IEnumerator Post(){
			_postComplete = false;
			_errorWasThrown = false;
			_errorMessage = string.Empty;
			LogManager.AddLogItem("Posting to " + _url, "SetModelContent/Post");
	
			Hashtable headerHT = new Hashtable();
			headerHT.Add("ContentType", "text/json");
			// LitJson serializes the content object through its public fields and properties, so
			// what is sent is exactly those members.
			byte[] pData = UTF8Encoding.UTF8.GetBytes(JsonMapper.ToJson(_content));
			WWW www = new WWW(_url, pData, headerHT);
			while (www.isDone == false) {
				_downloadProgress = www.progress;
				yield return null;
			}
			if (www.error != null) {
				_errorWasThrown = true;
				_errorMessage = www.error;
				LogManager.AddError("WWW failed: " + www.error, "SetModelContent/Post");
				yield break;
			}
			try {
				_response = JsonMapper.ToObject<SetModelContentResponse>(www.text);
				if (_response.status == "200") {
					LogManager.AddLogItem("Successfully posted cscontent to GAE.", "SetModelContent/Post");
				} else {
					_errorWasThrown = true;
					_errorMessage = _response.msg;
					LogManager.AddError(string.Format("Request returned failed status {0}: {1}", _response.status, _errorMessage), "SetModelContent/Post");
					yield break;
				}
				// Reached only when the status check passed; both failure paths leave PostComplete
				// false and ErrorWasThrown true.
				_postComplete = true;
			
			} catch (Exception error) {
				_errorMessage = "Exception occurred reading set/cscontent response.\n";
				_errorMessage += error.Message;
				if (error.InnerException != null) {
					_errorMessage = _errorMessage + "\n" + error.InnerException.Message;
				}
				Debug.Log (_errorMessage);
				_errorWasThrown = true;
				LogManager.AddError(_errorMessage, "SetModelContent/Post");
			}
			

		}
		#endregion

	}
	#endregion

}
