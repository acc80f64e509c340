/*
 * Runs S3 object requests as Unity coroutines: Get downloads an object, Post uploads a string
 * through a signed browser-form POST, and Delete removes one object through the multi-object
 * delete call. Each public coroutine first clears the shared status fields with Initialize, checks
 * the user and content, and builds the object key with BuildObjectKey. It then sends a WWW request
 * and polls it once per frame. The caller starts the coroutine and watches RequestComplete,
 * ErrorWasThrown, ErrorMessage and DownloadProgress, and reads GetResponseXml after success. All
 * status lives in instance fields, so two requests running at once on one Session would overwrite
 * each other's results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
// using JSI;
using LitJson;
using UnityEngine;

namespace CSS3Api
{
    public class Session
    {
        private float _downloadProgress;
        private string _errorMessage;
        /// <summary>
        /// Outcome flags: Initialize clears both, and each run then sets at most one of them.
        /// </summary>
        private bool _errorWasThrown;
        private bool _requestComplete;
        /// <summary>
        /// _s3User is used as the access key id and _s3Password as the signing secret; _s3Session,
        /// when non-empty, is sent as the security token.
        /// </summary>
        private string _s3Password;
        private string _s3Session;
        private string _s3User;
        private string _responseXml;

        public Session () {}

        /// <summary>
        /// The session token may be null or empty, and then every request leaves out the
        /// security-token header and form field.
        /// </summary>
        public Session (string s3user, string s3password, string s3session)
        {
            _s3User = s3user;
            _s3Password = s3password;
            _s3Session = s3session;
        }

        public float DownloadProgress
        {
            get { return _downloadProgress; }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
        }

        public bool ErrorWasThrown
        {
            get { return _errorWasThrown; }
        }

        public bool RequestComplete
        {
            get { return _requestComplete; }
        }

        public string S3Password
        {
            get { return _s3Password; }
            set { _s3Password = value; }
        }

        public string S3Session
        {
            get { return _s3Session; }
            set { _s3Session = value; }
        }

        public string S3User
        {
            get { return _s3User; }
            set { _s3User = value; }
        }

        /// <summary>
        /// Signs and sends a POST to the bucket's ?delete subresource with an XML body naming one
        /// key, then treats the call as successful only if the response lists that exact key as
        /// deleted.
        /// </summary>
        public IEnumerator Delete (CSUser user, CSContent content)
        {
            // Runs before validation so that any message set by the validators is the one the
            // caller sees.
            Initialize ();
            if (!ValidateUser (user) || !ValidateContent (content))
            {
                _errorWasThrown = true;
                yield break;
            }


            DateTime dt = DateTime.UtcNow;
            // The "r" format gives an RFC 1123 date; the same string is signed through AmzHeaders
            // and sent as the x-amz-date header.
            string dateTimeNow = dt.ToString ("r");

            string objectKey = BuildObjectKey (content);
            // Keys in the delete XML have no leading slash, so "/maps/a.xml" becomes "maps/a.xml";
            // this trimmed form is also what the response Key is compared against.
            if (objectKey.StartsWith("/"))
            {
                objectKey = objectKey.Substring(1);
            }

            // HTTP bodies need CRLF, so a bare "\n" newline becomes "\r\n", while a newline that
            // already starts with "\r" is kept.
            string newLine = Environment.NewLine;
            if (!newLine.StartsWith("\r")) {
                newLine = "\r" + newLine;
            }

            string xml = string.Format("<Delete><Object><Key>{0}</Key></Object></Delete>{1}", objectKey, newLine);
            // A UTF-8 byte count rather than a character count, so Content-Length matches the
            // bytes built from the same string below.
            int len = Encoding.UTF8.GetByteCount (xml);

            // Base64 of the MD5 digest of the body's UTF-8 bytes, used both in signing and as the
            // Content-MD5 header.
            string md5 = Md5 (xml);
            string contentType = "application/xml";
            string auth = string.Empty;

            S3Authentication s3 = new S3Authentication ();

            s3.AwsAccessKey = _s3User;
            s3.AwsSecretKey = _s3Password;
            s3.Bucket = content.bucketname;
            s3.ContentMD5 = md5;
            s3.ContentType = contentType;
            // Left empty because the time travels in the x-amz-date header added next.
            s3.DateTimeNow = string.Empty;

            s3.AmzHeaders.Add ("x-amz-date", dateTimeNow);

            if (!string.IsNullOrEmpty (_s3Session))
            {
                s3.AwsSessionToken = _s3Session;
                s3.AmzHeaders.Add ("x-amz-security-token", _s3Session);
            }

            s3.HttpVerb = "POST";
            // The signed resource is the bucket-level /?delete path, not the object path.
            s3.HttpRequestUri = "/?delete";

            auth = s3.ToString ();

            // content.ssl chooses https; content.fqdn supplies the host the request goes to.
            string uri = "http" + (content.ssl ? "s" : string.Empty) + "://" + content.fqdn + "/?delete";

            LogManager.AddLogItem ("Deleting " + objectKey, "Session/Delete");

            Hashtable ht = new Hashtable ();

            ht.Add ("x-amz-date", dateTimeNow);

            // The token header is sent only when a token exists and signing returned a non-empty
            // string.
            if (!string.IsNullOrEmpty (_s3Session) && !string.IsNullOrEmpty (auth))
            {
                ht.Add ("x-amz-security-token", _s3Session);
            }

            ht.Add ("Content-MD5", md5);
            ht.Add ("Content-Type", contentType);

            if (!string.IsNullOrEmpty (auth))
            {
                ht.Add ("Authorization", auth);
            }

            ht.Add ("Connection", "Keep-Alive");
            ht.Add ("Content-Length", len);

            byte[] bytes = Encoding.UTF8.GetBytes (xml);
            // Supplying a body and a header table makes WWW send a POST.
            WWW www = new WWW (uri, bytes, ht);
            yield return null;

            while (!www.isDone) {
                _downloadProgress = www.progress;
                yield return null;
            }

            // Snaps to 1 only if some progress was recorded; a request already finished before the
            // first poll leaves the value unchanged.
            if (_downloadProgress > 0)
            {
                _downloadProgress = 1f;
            }

            // Transport or HTTP failures stop here with the WWW error text and no response is
            // stored.
            if (www.error != null) {
                _errorMessage = www.error;
                _errorWasThrown = true;
                LogManager.AddError ("WWW failed: " + www.error, "Session/Get");
                yield break;
            }

            try
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // A null resolver stops the parser from fetching external DTDs or entities named
                // in the response.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml (www.text);
                System.Xml.XmlNamespaceManager xnm = new System.Xml.XmlNamespaceManager(xmlDoc.NameTable);
                xnm.AddNamespace("amz", "http://s3.amazonaws.com/doc/2006-03-01/");
                // The response elements live in the S3 document namespace, so the XPath uses the
                // amz prefix bound on the previous line.
                System.Xml.XmlNode key = xmlDoc.SelectSingleNode ("//amz:DeleteResult/amz:Deleted/amz:Key", xnm);

                // Success needs the returned key text to equal objectKey exactly, for example
                // "maps/a.xml".
                if (key != null && key.InnerText.Equals (objectKey))
                {
                    _responseXml = www.text;
                    _requestComplete = true;
                }
                else
                {
                    // No Deleted key means S3 reported an error, whose Message is used when
                    // present; a Deleted key with different text gets its own message.
                    if (key == null)
                    {
                        key = xmlDoc.SelectSingleNode ("//amz:DeleteResult/amz:Error/amz:Message", xnm);

                        if (key != null)
                        {
                            _errorMessage = key.InnerText;
                        }
                        else
                        {
                            _errorMessage = "Key node not found";
                        }
                    }
                    else
                    {
                        _errorMessage = "Key name not found";
                    }

                    _errorWasThrown = true;
                    LogManager.AddError (_errorMessage, "Session/Delete");
                    yield break;
                }

            } catch (Exception ex) {
                // Any parse or XPath exception, such as a non-XML body, ends up here and is
                // reported as an error instead of escaping the coroutine.
                _errorMessage = "Exception occurred reading S3 Response.\n";
                _errorMessage += ex.Message;
                if (ex.InnerException != null)
                {
                    _errorMessage += "\n" + ex.InnerException.Message;

                }
                Debug.Log (_errorMessage);
                _errorWasThrown = true;
                LogManager.AddError (_errorMessage, "Session/Get");
            }
        }

        /// <summary>
        /// Downloads the object, presigning the URL for secure content, and stores the body as the
        /// response when it is non-empty.
        /// </summary>
        public IEnumerator Get (CSUser user, CSContent content)
        {
            Initialize ();
            if (!ValidateUser (user) || !ValidateContent (content))
            {
                _errorWasThrown = true;
                yield break;
            }


            string objectKey = BuildObjectKey (content);
            string auth = string.Empty;

            // Secure content gets a signed query string; otherwise the object URL is requested
            // with no signature.
            if (content.secure)
            {
                S3Authentication s3 = new S3Authentication ();

                s3.AwsAccessKey = _s3User;
                s3.AwsSecretKey = _s3Password;
                if (!string.IsNullOrEmpty (_s3Session))
                {
                    s3.AwsSessionToken = _s3Session;
                    s3.AmzHeaders.Add ("x-amz-security-token", _s3Session);
                }
                s3.Bucket = content.bucketname;

                // Expiry is one hour ahead in whole seconds since the Unix epoch: a clock 1,000 s
                // past the epoch gives "4600".
                TimeSpan dt = (DateTime.UtcNow.AddHours (1) - new DateTime (1970, 1, 1));
                int epoch = (int)dt.TotalSeconds;

                s3.DateTimeNow = epoch.ToString ();
                s3.HttpVerb = "GET";
                s3.HttpRequestUri = objectKey;

                // The result is appended directly after the object key, with no separator added
                // here.
                auth = s3.ToQueryString ();
            }

            string uri = "http" + (content.ssl ? "s" : string.Empty) + "://" + content.fqdn + objectKey + auth;

            // The logged URL leaves out the signed query string.
            LogManager.AddLogItem ("Getting http" + (content.ssl ? "s" : string.Empty) + "://" + content.fqdn + objectKey, "Session/Get");

            WWW www = new WWW (uri);
            yield return null;

            while (!www.isDone) {
                _downloadProgress = www.progress;
                yield return null;
            }

            if (_downloadProgress > 0)
            {
                _downloadProgress = 1f;
            }

            if (www.error != null) {
                _errorMessage = www.error;
                _errorWasThrown = true;
                LogManager.AddError ("WWW failed: " + www.error, "Session/Get");
                yield break;
            }

            // Stored even when empty, but an empty body is then reported as an error rather than
            // completion.
            _responseXml = www.text;

            if (!string.IsNullOrEmpty (_responseXml))
            {
                _requestComplete = true;
            }
            else
            {
                _errorMessage = "Session is empty.";
                _errorWasThrown = true;
                LogManager.AddError (_errorMessage, "Session/Get");
            }
        }

        public string GetResponseXml()
        {
            return _responseXml;
        }

        /// <summary>
        /// Uploads xml as the object body through an S3 browser-form POST: form fields carry the
        /// key, bucket, status code, access key, optional acl and token, a Base64 policy and its
        /// HMAC signature, with the file part last.
        /// </summary>
        public IEnumerator Post (CSUser user, CSContent content, string xml)
        {
            Initialize ();
            if (!ValidateUser (user) || !ValidateContent (content))
            {
                _errorWasThrown = true;
                yield break;
            }

            // The boundary is made from the local clock's tick count in hex, so it changes from
            // call to call.
            string boundary = "----------" + DateTime.Now.Ticks.ToString ("x");
            string contentType = "multipart/form-data; boundary=" + boundary;

            string objectKey = BuildObjectKey (content);
            string objectName = objectKey;
            if (objectName.StartsWith ("/"))
            {
                objectName = objectName.Substring (1);
            }

            string prefix = string.Empty;
            // The policy allows keys starting with the folder part: "maps/a.xml" gives lastIdx 4
            // and prefix "maps/", while a key with no slash gives an empty prefix.
            int lastIdx = objectName.LastIndexOf ("/");
            if (lastIdx > 0)
            {
                prefix = objectName.Substring (0, lastIdx + 1);
            }

            // This UTC time feeds both the x-amz-date header and the policy expiration.
            DateTime dt = DateTime.UtcNow;
            string dateTimeNow = dt.ToString ("r");
            string auth = string.Empty;

            S3Authentication s3 = new S3Authentication ();

            s3.AwsAccessKey = _s3User;
            s3.AwsSecretKey = _s3Password;
            s3.Bucket = content.bucketname;
            // The signed content type includes the boundary, so the header below must carry
            // exactly this string.
            s3.ContentType = contentType;

            s3.HttpVerb = "POST";
            s3.HttpRequestUri = "/";

            s3.AmzHeaders.Add ("x-amz-date", dateTimeNow);

            if (!string.IsNullOrEmpty (_s3Session))
            {
                s3.AmzHeaders.Add ("x-amz-security-token", _s3Session);
            }


            auth = s3.ToString ();

            Hashtable ht = new Hashtable ();

            ht.Add ("Content-Type", contentType);

            if (!string.IsNullOrEmpty (auth))
            {
                ht.Add ("Authorization", auth);
            }

            ht.Add ("Connection", "Keep-Alive");

            ht.Add ("x-amz-date", dateTimeNow);

            if (!string.IsNullOrEmpty (_s3Session))
            {
                ht.Add ("x-amz-security-token", _s3Session);
            }

            string newLine = Environment.NewLine;
            if (!newLine.StartsWith("\r"))
            {
                newLine = "\r" + newLine;
            }

            string boundaryStr = "--" + boundary + newLine;
            string lastBoundaryStr = newLine + "--" + boundary + "--" + newLine;

            StringBuilder msg = new StringBuilder ();
            msg.Append (boundaryStr);
            msg.Append ("Content-Disposition: form-data; name=\"key\"" + newLine + newLine);
            msg.Append (objectName);
            msg.Append (newLine);

            msg.Append (boundaryStr);
            msg.Append ("Content-Disposition: form-data; name=\"bucket\"" + newLine + newLine);
            msg.Append (content.bucketname);
            msg.Append (newLine);

            msg.Append (boundaryStr);
            msg.Append ("Content-Disposition: form-data; name=\"success_action_status\"" + newLine + newLine);
            msg.Append ("201");
            msg.Append (newLine);

            msg.Append (boundaryStr);
            msg.Append ("Content-Disposition: form-data; name=\"AWSAccessKeyId\"" + newLine + newLine);
            // No newline follows this value; each later part starts with its own newline, so parts
            // stay separated by one CRLF whichever optional parts are present.
            msg.Append (_s3User);

            // Non-secure uploads are made public-read, and the policy below carries the same acl
            // condition.
            if (!content.secure)
            {
                msg.Append (newLine);
                msg.Append (boundaryStr);
                msg.Append ("Content-Disposition: form-data; name=\"acl\"" + newLine + newLine);
                msg.Append ("public-read");
            }

            if (!string.IsNullOrEmpty (_s3Session))
            {
                msg.Append (newLine);
                msg.Append (boundaryStr);
                msg.Append ("Content-Disposition: form-data; name=\"x-amz-security-token\"" + newLine + newLine);
                msg.Append (_s3Session);
            }

            msg.Append (newLine);
            msg.Append (boundaryStr);
            msg.Append ("Content-Disposition: form-data; name=\"Policy\"" + newLine + newLine);

            // Expiration is one hour after dt in UTC ISO form, so 10:15:30 gives T11:15:30.000Z;
            // every form field sent above needs a matching condition.
            string policy = "{ \"expiration\": \"" + dt.AddHours(1).ToString("yyyy-MM-ddTHH:mm:ss.000Z")+ "\", \"conditions\": [";
            policy += "{\"bucket\": \"" + content.bucketname + "\" }";
            policy += ", [\"starts-with\", \"$key\", \"" + prefix + "\"]";

            if (!content.secure)
            {
                policy += ",{\"acl\": \"public-read\"}";
            }

            policy += ", {\"success_action_status\": \"201\"}";

            if (!string.IsNullOrEmpty (_s3Session))
            {
                policy +=  ",{\"x-amz-security-token\": \"" + _s3Session + "\"}";
            }

            policy += "]}";

            // This Base64 string is both the Policy field value and the exact input to Signature.
            string b64Policy = Convert.ToBase64String (Encoding.UTF8.GetBytes (policy));
            msg.Append (b64Policy);

            msg.Append (newLine);
            msg.Append (boundaryStr);
            msg.Append ("Content-Disposition: form-data; name=\"Signature\"" + newLine + newLine);
            msg.Append (Signature (_s3Password, b64Policy));
            msg.Append (newLine);

            // S3 ignores form fields placed after the file part, so the file part is added last.
            msg.Append (boundaryStr);
            msg.Append ("Content-Disposition: form-data; name=\"file\"; filename=\"" + objectName + "\"" + newLine);
            msg.Append ("Content-Type: application/octet-stream" + newLine + newLine);

            // The caller's xml goes in unchanged between the file-part headers and the closing
            // boundary.
            string postMessage = msg.ToString () + xml + lastBoundaryStr;
            byte[] bytes = Encoding.UTF8.GetBytes (postMessage);

            // The POST goes to the host root; the object key comes from the "key" form field.
            string uri = "http" + (content.ssl ? "s" : string.Empty) + "://" + content.fqdn;
            LogManager.AddLogItem ("Posting " + uri, "Session/Post");

            WWW www = new WWW (uri, bytes, ht);
            yield return null;

            while (!www.isDone) {
                _downloadProgress = www.progress;
                yield return null;
            }

            if (_downloadProgress > 0)
            {
                _downloadProgress = 1f;
            }

            if (www.error != null) {
                _errorMessage = www.error;
                _errorWasThrown = true;
                LogManager.AddError ("WWW failed: " + www.error, "Session/Post");
                yield break;
            }

            try
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml (www.text);
                // This XPath has no namespace; any response without an Error/Code element counts
                // as a successful upload.
                System.Xml.XmlNode key = xmlDoc.SelectSingleNode ("//Error/Code");

                if (key != null)
                {
                    key = xmlDoc.SelectSingleNode ("//Error/Message");

                    if (key != null)
                    {
                        _errorMessage = key.InnerText;
                    }
                    else
                    {
                        _errorMessage = "Key node not found";
                    }

                    _errorWasThrown = true;
                    LogManager.AddError (_errorMessage, "Session/Update");
                    yield break;
                }
                else
                {
                    _responseXml = www.text;
                    _requestComplete = true;
                }


            } catch (Exception ex) {
                _errorMessage = "Exception occurred reading S3 Response.\n";
                _errorMessage += ex.Message;
                if (ex.InnerException != null)
                {
                    _errorMessage += "\n" + ex.InnerException.Message;

                }
                Debug.Log (_errorMessage);
                _errorWasThrown = true;
                LogManager.AddError (_errorMessage, "Session/Update");
            }
        }

        /// <summary>
        /// Joins s3url, filename and extension into a path with a leading slash: "maps", "a", "xml"
        /// and "/maps/", "a", ".xml" both give "/maps/a.xml".
        /// </summary>
        private string BuildObjectKey (CSContent content)
        {
            string key = string.Empty;

            if (!content.s3url.StartsWith("/"))
            {
                key += "/";
            }
            key += content.s3url;

            if (!content.s3url.EndsWith("/"))
            {
                key += "/";
            }
            key += content.filename;

            if (!content.extension.StartsWith("."))
            {
                key += ".";
            }
            key += content.extension;

            return key;
        }

        /// <summary>
        /// Called at the start of each request so results from an earlier request are not mistaken
        /// for the new one.
        /// </summary>
        private void Initialize ()
        {
            _requestComplete = false;
            _errorWasThrown = false;
            _errorMessage = string.Empty;
            _responseXml = string.Empty;
        }

        /// <summary>
        /// Returns the Base64 text of the MD5 digest of the UTF-8 bytes, not a hex string.
        /// </summary>
        private string Md5 (string stringToHash)
        {
            MD5 md5 = MD5.Create ();
            byte[] bytes = Encoding.UTF8.GetBytes (stringToHash);
            byte[] hash = md5.ComputeHash (bytes);
            return Convert.ToBase64String (hash);
        }

        /// <summary>
        /// HMAC-SHA1 keyed with the UTF-8 secret over the UTF-8 input, returned as Base64; the
        /// second constructor argument selects the managed implementation.
        /// </summary>
        private string Signature (string key, string stringToSign)
        {
            byte[] bytesKey = Encoding.UTF8.GetBytes (key);
            byte[] bytesSign = Encoding.UTF8.GetBytes (stringToSign);

            HMACSHA1 hmac = new HMACSHA1 (bytesKey, true);
            byte[] sign = hmac.ComputeHash (bytesSign);
            return Convert.ToBase64String (sign);
        }

        /// <summary>
        /// Sets _errorMessage on failure; callers call it only after ValidateUser passes, so a user
        /// error message is never overwritten.
        /// </summary>
        private bool ValidateContent (CSContent content)
        {
            bool result = true;

            if (content == null)
            {
                _errorMessage = "Null content";
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Fails for a null user first, then for an inactive one, leaving a message that names
        /// which check failed.
        /// </summary>
        private bool ValidateUser (CSUser user)
        {
            bool result = true;
            if (user == null)
            {
                _errorMessage = "Null user";
                result = false;
            }
            else
            {
                if (!user.active)
                {
                    _errorMessage = "User inactive";
                    result = false;
                }
            }

            return result;
        }
    }
}
