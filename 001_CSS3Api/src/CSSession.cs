/*
 * Holds a saved viewing session: camera and focus pose, slides, object states, annotations, marks,
 * custom labels and model names, laid out for XmlSerializer. The poses live in private Vector3 and
 * Quaternion fields and reach the XML through public string properties converted by Utilities.
 * RecordCurrentCamera and ApplyCamera copy the pose between the session and the main camera and
 * its parent. Clone writes the session to an XML string and reads it back, so the copy holds only
 * what the serializer writes.
 */
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class CSSession
{
    /// <summary>
    /// XmlSerializer skips private fields, so these four values reach the XML only through the
    /// string properties below.
    /// </summary>
    Vector3 _focusPosition = Vector3.zero;
    Quaternion _focusRotation = Quaternion.identity;
    Vector3 _cameraPosition = Vector3.zero;
    Quaternion _cameraRotation = Quaternion.identity;

    public string sessionName = string.Empty;
    public string sessionDiscription = string.Empty;
    public string sessionFilename = string.Empty;
    public string dataFileName = string.Empty;
    public bool isPublic = true;
    public bool isLocal = true;
    public string syncKey = string.Empty;
    public string tagList = string.Empty;
    public int selectedSlide = -1;

    // variables to play nice with serialization
    public List<CSPresentationSlide> presentationSlides = new List<CSPresentationSlide>();
    public List<CSObjectState> objectStates = new List<CSObjectState>();
    public List<CSAnnotation> annotations = new List<CSAnnotation>();
    public List<CSMark> marks = new List<CSMark>();
    public List<CustomLabel> customLabels = new List<CustomLabel>();
    public List<string> multiModels = new List<string>();

    /// <summary>
    /// The serializer reads and writes this string instead of the vector; setting it parses the
    /// text back through Utilities.StringToVector.
    /// </summary>
    public string focusPosition {
        get {
            return Utilities.VectorToString(_focusPosition);
        }
        set {
            _focusPosition = Utilities.StringToVector(value);
        }
    }
    public string focusRotation {
        get {
            return Utilities.QuatToString(_focusRotation);
        }
        set {
            _focusRotation = Utilities.StringToQuat(value);
        }
    }
    public string cameraPosition {
        get {
            return Utilities.VectorToString(_cameraPosition);
        }
        set {
            _cameraPosition = Utilities.StringToVector(value);
        }
    }
    public string cameraRotation {
        get {
            return Utilities.QuatToString(_cameraRotation);
        }
        set {
            _cameraRotation = Utilities.StringToQuat(value);
        }
    }

    /// <summary>
    /// The camera is stored in local space relative to its parent, while the parent (the focus) is
    /// stored in world space; the main camera must have a parent or this throws.
    /// </summary>
    public void RecordCurrentCamera() {
        Transform camTrans = MainCamera.main.transform;
        Transform focusTrans = camTrans.parent.transform;
        _cameraPosition = camTrans.localPosition;
        _cameraRotation = camTrans.localRotation;
        _focusPosition = focusTrans.position;
        _focusRotation = focusTrans.rotation;
    }

    /// <summary>
    /// Reverses RecordCurrentCamera using the same local/world split, so a recorded pose is
    /// restored exactly relative to the camera's parent.
    /// </summary>
    public void ApplyCamera() {

        Transform camTrans = MainCamera.main.transform;
        Transform focusTrans = camTrans.transform.parent;
        camTrans.localPosition = _cameraPosition;
        camTrans.localRotation = _cameraRotation;
        focusTrans.position = _focusPosition;
        focusTrans.rotation = _focusRotation;
    }

    public CSSession Clone() {
        
        // this maybe a wasteful way to do this. However, it is safe....
        string serializedString = SerializeCSSessionToString(this);
        CSSession tempSession = DeserializeStringToCSSession(serializedString);
        return tempSession;
    }

    public static string SerializeCSSessionToString(CSSession sessionToSerialize) {
        // A null session yields null, and DeserializeStringToCSSession turns null or empty text
        // back into null, so a null survives a round trip.
        if (sessionToSerialize == null) {
            return null;
        }
        XmlSerializer sessionSerializer = new XmlSerializer(typeof(CSSession));

        using (StringWriter textWriter = new StringWriter()) {
            // The XmlWriter is disposed before textWriter.ToString is called, which flushes its
            // buffered output into the StringWriter.
            using (XmlWriter xmlWriter = XmlWriter.Create(textWriter)) {
                sessionSerializer.Serialize(xmlWriter, sessionToSerialize);
            }
            return textWriter.ToString();

        }
    }

    public static CSSession DeserializeStringToCSSession(string serializedString) {

        if (string.IsNullOrEmpty(serializedString)) {
            return null;
        }

        XmlSerializer sessionSerializer = new XmlSerializer(typeof(CSSession));
        XmlReaderSettings settings = new XmlReaderSettings();
        // With no resolver, the reader does not load external resources referenced by the XML
        // text.
        settings.XmlResolver = null;

        using (StringReader textReader = new StringReader(serializedString)) {
            using (XmlReader xmlReader = XmlReader.Create(textReader, settings)) {
                    return (CSSession)(sessionSerializer.Deserialize(xmlReader));
            }

        }
    }

}
