/*
 * Snapshot of one model part's active flag, opacity, world position, local rotation and name, used
 * to record how a part looks and later restore or check it. A state is made from a live
 * GameObject, from the part's home pose, or empty for a serializer that fills the public fields
 * and string properties. The GameObject and its Appearance are found by name in
 * CSModelManager.children and looked up again whenever the link is null. SetObjectToThisState then
 * applies the state, and StateIsCorrect compares it with the live object.
 */
using UnityEngine;

public class CSObjectState {

    public bool isActive = false;
    public float objectOpacity;

    /// <summary>
    /// Links resolved by name from CSModelManager.children; null until a lookup succeeds, and
    /// looked up again by later calls while null.
    /// </summary>
    Appearance _myAppearance = null;
    GameObject _myGO = null;
    Vector3 _objPosition = new Vector3();
    Quaternion _objRotation;
    string _objName = null;

    // Used for serialization.
    public CSObjectState() {
        // do nothing
        // in this way object state can be found and modified by setting variables
    }

    /// <summary>
    /// When the name is not found, the log fires and both links stay null.
    /// </summary>
    public CSObjectState(string name, bool active, Vector3 pos, Quaternion rot, float myOpacity) {

        _objName = name;
        isActive = active;
        _objPosition = pos;
        _objRotation = rot;
        objectOpacity = myOpacity;
        if (CSModelManager.children.TryGetValue(objName, out _myGO) == false) {
            Debug.Log("Could not get obj " + objName + " for CSModelManager");
            return;
        }
        _myAppearance = _myGO.GetComponent<Appearance>();
    }

    /// <summary>
    /// Without an Appearance component, objectOpacity keeps its default of 0.
    /// </summary>
    public CSObjectState(GameObject go) {
        _objName = go.name;
        _myGO = go;
        isActive = go.active;
        _objPosition = go.transform.position;
        _objRotation = go.transform.localRotation;
        _myAppearance = go.GetComponent<Appearance>();
        if (_myAppearance != null) {
            objectOpacity = _myAppearance.opacity;
        }
    }

    /// <summary>
    /// With useHomeState the state is the part's home pose: active, opacity 1, and the home
    /// position mapped from model-root local space to world space by TransformPoint. Without an
    /// OriginalPosition the position stays the zero vector and the rotation stays the all-zero
    /// default Quaternion.
    /// </summary>
    public CSObjectState(GameObject go, bool useHomeState) {
        _objName = go.name;
        _myGO = go;
        _myAppearance = _myGO.GetComponent<Appearance>();
        if (useHomeState == true) {
            isActive = true;
            OriginalPosition origPos = go.GetComponent<OriginalPosition>();
            if (origPos != null) {
                _objPosition = CSModelManager.modelRoot.transform.TransformPoint(origPos.homePosition);
                _objRotation = origPos.homeQuaternion;
            }
            else {
                Debug.Log(go.name + " doesn't have an original pos");
            }
            objectOpacity = 1.0f;
        }
        else {
            isActive = go.active;
            _objPosition = go.transform.position;
            _objRotation = go.transform.localRotation;
            objectOpacity = _myAppearance.opacity;
        }
    }
    
    /// <summary>
    /// Reports the live object's name while one is linked; the setter re-resolves the link, which
    /// becomes null for an unknown name.
    /// </summary>
    public string objName {
        get {
            if (_myGO) {
                return _myGO.name;
            }
            else {
                return _objName;
            }
        }
        set {
            _objName = value;
            CSModelManager.children.TryGetValue(_objName, out _myGO);
        }
    }

    /// <summary>
    /// String forms used for serialization, converted through Utilities.
    /// </summary>
    public string objectPosition {
        get {
            return Utilities.VectorToString(_objPosition);
        }
        set {
            _objPosition = Utilities.StringToVector(value);
        }
    }
    public string objectRotation {
        get {
            return Utilities.QuatToString(_objRotation);
        }
        set {
            _objRotation = Utilities.StringToQuat(value);
        }
    }

    /// <summary>
    /// Activity and opacity must match exactly, the world position must be within 0.1 units (0.05
    /// off passes, 0.2 fails) and the local rotation must compare equal; a missing object or
    /// Appearance gives false.
    /// </summary>
    public bool StateIsCorrect() {
        if (CheckForComponents() == false) {
            return false;
        }
        if (_myGO.active != this.isActive) {
            return false;
        }
        if (_myAppearance.opacity != objectOpacity) {
            return false;
        }
        // note we may want a better way to compare floating point numbers
        if (Vector3.Distance(_myGO.transform.position, _objPosition) > 0.1) {
            return false;
        }
        if (_myGO.transform.localRotation != _objRotation) {
            return false;
        }
        return true;
    }

    public Vector3 GetStatePosition() {
        return _objPosition;
    }

    public Quaternion GetStateRotation() {
        return _objRotation;
    }

    public Appearance GetMyAppearance() {
        return _myAppearance;
    }

    /// <summary>
    /// Resolves the links first, so a serializer-filled state can return its object; returns null
    /// if the name is unknown.
    /// </summary>
    public GameObject GetMyGameObject() {
        CheckForComponents();
        return _myGO;
    }

    // call this function to set the gameobject to this state.
    public void SetObjectToThisState() {

        if (_myGO == null) {
            if (CSModelManager.children.TryGetValue(objName, out _myGO) == false) {
                Debug.Log("Could not get obj " + objName + " for CSModelManager");
                return;
            }
            _myAppearance = _myGO.GetComponent<Appearance>();
            if (_myAppearance == null) {
                Debug.Log("Could not get appearace " + objName);
            }
        }

        // Position is set in world space and rotation in local space, the same spaces they were
        // captured in.
        _myGO.transform.position = _objPosition;
        _myGO.transform.localRotation = _objRotation;
        if (_myAppearance == null) {
            _myAppearance = _myGO.GetComponent<Appearance>();
        }
        _myAppearance.SetOpacityDirect( objectOpacity);
        _myGO.active = this.isActive;
    }
    
    /// <summary>
    /// the go can sometimes be incorrect as objects are loaded and unloaded.
    /// This function makes sure we have links to a valid go and appearance script
    /// </summary>
    bool CheckForComponents() {
        if (_myGO == null) {
            if (CSModelManager.children.TryGetValue(objName, out _myGO) == false) {
                Debug.Log("failed to get game object");
                return false;
            }
        }

        if (_myAppearance == null) {
            _myAppearance = _myGO.GetComponent<Appearance>();
        
            if (_myAppearance == null) {
                Debug.Log("Failed to get appearance");
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Home test: the object must be active, at opacity exactly 1 and within 0.01 of the home point
    /// mapped through modelRoot; rotation is not compared.
    /// </summary>
    public static bool IsObjectAtHomeState(GameObject go) {

        Appearance appear = go.GetComponent<Appearance>();
        OriginalPosition origPos = go.GetComponent<OriginalPosition>();

        if (go.active == false || appear.opacity != 1.0f 
            || Vector3.Distance(CSModelManager.modelRoot.transform.TransformPoint(origPos.homePosition), go.transform.position) > 0.01 ) {
            return false;
        }
        else {
            return true;
        }
    }

    /// <summary>
    /// Does nothing without a linked object, and keeps the old opacity when no Appearance is found.
    /// </summary>
    public void UpdateStateToCurrent() {
        if (_myGO != null) {
            isActive = _myGO.active;
            _objPosition = _myGO.transform.position;
            _objRotation = _myGO.transform.localRotation;
            _myAppearance = _myGO.GetComponent<Appearance>();
            if (_myAppearance != null) {
                objectOpacity = _myAppearance.opacity;
            }
        }
    }

}
