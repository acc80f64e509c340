/*
 * Holds one presentation slide: the camera pose relative to its focus pivot, the focus and
 * model-root world poses, a 64x64 thumbnail and object states for the parts that differ from their
 * home pose. RecordCurrentCamera and RecordObjectStates capture the live scene, while the string
 * properties let a serializer save and restore the same values. A dictionary keyed by GameObject
 * mirrors objectStates for GetStoredState and is rebuilt whenever the two sizes differ.
 */
using System.Collections.Generic;
using UnityEngine;


public class CSPresentationSlide
{
    Vector3 _focusPosition = Vector3.zero;
    Quaternion _focusRotation = Quaternion.identity;
    Vector3 _cameraPosition = Vector3.zero;
    Quaternion _cameraRotation = Quaternion.identity;
    Vector3 _ModelPosition = Vector3.zero;
    Quaternion _ModelRotation = Quaternion.identity;
    Texture2D _thumbnail = new Texture2D(64, 64, TextureFormat.ARGB32, false);

    public float transitionSpeed;
    public string modelDataName;

    public List<CSObjectState> objectStates = new List<CSObjectState>();
    public List<CSAnnotation> annotations = new List<CSAnnotation>();
    public List<CSMark> marks = new List<CSMark>();

    /// <summary>
    /// Index from each object to its state; RecordObjectStates fills it alongside objectStates, and
    /// GetStoredState otherwise rebuilds it on demand.
    /// </summary>
    Dictionary<GameObject, CSObjectState> objectStatesDict = new Dictionary<GameObject, CSObjectState>();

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

    public string modelPosition {
        get {
            return Utilities.VectorToString(_ModelPosition);
        }
        set {
            _ModelPosition = Utilities.StringToVector(value);
        }
    }

    public string modelRotation {
        get {
            return Utilities.QuatToString(_ModelRotation);
        }
        set {
            _ModelRotation = Utilities.StringToQuat(value);
        }
    }

    // remember that you must set size and format before reading the texture.
    public string thumbnail {
        get {
            return Utilities.TextureToString(_thumbnail);
        }
        set {
            _thumbnail = Utilities.StringToTexture(value);
        }
    }

    public Vector3 GetFocusPos() {
        return _focusPosition;
    }
    public Quaternion GetFocusQuat() {
        return _focusRotation;
    }
    public Vector3 GetCameraPos() {
        return _cameraPosition;
    }
    public Quaternion GetCameraQuat() {
        return _cameraRotation;
    }

    public Vector3 GetModelPos() {
        return _ModelPosition;
    }
    public Quaternion GetModelQuat() {
        return _ModelRotation;
    }

    /// <summary>
    /// The camera pose is stored relative to its parent, which serves as the focus pivot, while the
    /// focus and the model root are stored in world space; with no modelRoot the previous model
    /// pose is kept.
    /// </summary>
    public void RecordCurrentCamera() {
        Transform camTrans = MainCamera.main.transform;
        Transform focusTrans = camTrans.parent.transform;
        _cameraPosition = camTrans.localPosition;
        _cameraRotation = camTrans.localRotation;
        _focusPosition = focusTrans.position;
        _focusRotation = focusTrans.rotation;
        if (CSModelManager.modelRoot != null) {
            _ModelPosition = CSModelManager.modelRoot.transform.position; ;
            _ModelRotation = CSModelManager.modelRoot.transform.rotation;
        }
    }

    /// <summary>
    /// Stores states only for parts that differ from home: inactive, opacity not exactly 1, more
    /// than 0.01 from the world home point, or a local rotation other than the home rotation. For
    /// example, a part at home but at opacity 0.5 is recorded, while an untouched part is not.
    /// </summary>
    public void RecordObjectStates() {
        objectStates.Clear();
        objectStatesDict.Clear();

        foreach (GameObject go in CSModelManager.children.Values) {
            Appearance appear = go.GetComponent<Appearance>();
            OriginalPosition origPos = go.GetComponent<OriginalPosition>();

            if (go.active == false || appear.opacity != 1.0f
                || Vector3.Distance(CSModelManager.modelRoot.transform.TransformPoint(origPos.homePosition), go.transform.position) > 0.01
                || origPos.homeQuaternion != go.transform.localRotation) {
                CSObjectState objState = new CSObjectState(go);
                objectStates.Add(objState);
                objectStatesDict.Add(go, objState);
            }
        }

    }

    public CSObjectState GetStoredState(GameObject go) {
        // A count mismatch means objectStates changed without the index, as after loading, so the
        // index is rebuilt from each state's name-resolved object.
        if (objectStatesDict.Count != objectStates.Count) {
            objectStatesDict.Clear();
            foreach (CSObjectState objState in objectStates) {
                objectStatesDict.Add(objState.GetMyGameObject(), objState);
            }
        }
        CSObjectState objStateOut = null;
        objectStatesDict.TryGetValue(go, out objStateOut);
        return objStateOut;
    }

    /// <summary>
    /// Needs one Color per texel, 4096 for the initial 64x64 texture; Apply uploads the change.
    /// </summary>
    public void SetThumbnail(Color[] pixels) {
        _thumbnail.SetPixels(pixels);
        _thumbnail.Apply();
    }

    public Texture2D GetThumbnail() {
        return _thumbnail;
    }
}
