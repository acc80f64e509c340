/*
 * Runs a drag-rectangle selection over the model objects. StartRectSelect clears the result and
 * starts a coroutine that tracks the mouse every frame until doRectSelect is set false. While the
 * drag is large enough, the coroutine draws the box through OnGUI and refreshes objectsInRect. To
 * do this it builds six planes through the rectangle's corner rays and keeps each object whose
 * collider bounds touch that volume.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RectSelect : MonoBehaviour {
    public GUIStyle selectSquareStyle;
    public bool doRectSelect;
    public List<Transform> objectsInRect = new List<Transform>();
    private bool showRectGUI = false;
    private Rect selectRect;
    private Vector2 previousMouse;
    private Plane[] frustumPlanes = new Plane[6];
    private List<Transform> pickableObjects = new List<Transform>();

    public void StartRectSelect(){
        objectsInRect.Clear();
        StartCoroutine(DoRectSelect());
    }

    void OnGUI() {
        if (!showRectGUI) return;
        // selectRect holds mouse coordinates, which count y from the bottom of the screen, while
        // GUI rects count y from the top, so y is flipped here.
        Rect r = Rect.MinMaxRect(selectRect.xMin, Screen.height - selectRect.yMax, 
                                 selectRect.xMax, Screen.height - selectRect.yMin); 
        GUI.Box(r, string.Empty, selectSquareStyle);
    }

    private IEnumerator DoRectSelect(){
        doRectSelect = true;
        Vector2 rootClick = Input.mousePosition;
        previousMouse = rootClick;
        pickableObjects.Clear();
        // The pickable set is copied from CSModelManager.children once, at the start of each drag.
        foreach (GameObject go in CSModelManager.children.Values) {
            pickableObjects.Add(go.transform);
        }
        while (doRectSelect) {
            Vector2 diff = rootClick - (Vector2)Input.mousePosition;
            // A drag under 5 px on either axis counts as no selection: from (100,100) to
            // (103,200), diff.x is 3, so the box is hidden and the result cleared.
            if(Mathf.Abs(diff.x) < 5 || Mathf.Abs(diff.y) < 5) {
                showRectGUI = false;
                objectsInRect.Clear();
            } else {
                Vector2 cMouse = Input.mousePosition;
                selectRect.xMin = Mathf.Min(rootClick.x, cMouse.x);
                selectRect.xMax = Mathf.Max(rootClick.x, cMouse.x);
                selectRect.yMin = Mathf.Min(rootClick.y, cMouse.y);
                selectRect.yMax = Mathf.Max(rootClick.y, cMouse.y);
                showRectGUI = true;
                DoRectPick();
            }
            yield return null;
        }
        showRectGUI = false;
    }

    private void DoRectPick() {
        Vector2 diff = (Vector2)Input.mousePosition - previousMouse;
        // Picking is skipped while the mouse has not moved since the last pick, keeping the
        // previous result.
        if (diff.magnitude == 0) return;
        if (!MakeFrustumPlanes()) return;
        objectsInRect.Clear();
        foreach (Transform each in pickableObjects) {
            // Objects without a collider have no bounds to test and can never be selected.
            if (each.collider == null) {
                continue;
            }
            if (GeometryUtility.TestPlanesAABB(frustumPlanes, each.collider.bounds)) {
                objectsInRect.Add(each);
            }
        }
        previousMouse = Input.mousePosition;
    }

    private bool MakeFrustumPlanes() {
        Camera c = MainCamera.current;
        // Rays through the four screen corners are sampled at the near and far clip distances to
        // give the eight corners of the selection volume.
        Ray tl = c.ScreenPointToRay(new Vector3(selectRect.xMin, selectRect.yMax, 0f));
        Ray tr = c.ScreenPointToRay(new Vector3(selectRect.xMax, selectRect.yMax, 0f));
        Ray bl = c.ScreenPointToRay(new Vector3(selectRect.xMin, selectRect.yMin, 0f));
        Ray br = c.ScreenPointToRay(new Vector3(selectRect.xMax, selectRect.yMin, 0f));

        float nP = c.nearClipPlane;
        float fP = c.farClipPlane;

        Vector3 bln = bl.GetPoint(nP);
        Vector3 brn = br.GetPoint(nP);
        Vector3 tln = tl.GetPoint(nP);
        Vector3 trn = tr.GetPoint(nP);

        Vector3 blf = bl.GetPoint(fP);
        Vector3 brf = br.GetPoint(fP);
        Vector3 tlf = tl.GetPoint(fP);
        Vector3 trf = tr.GetPoint(fP);

        // used view frustum normals
        frustumPlanes[0] = new Plane(tln, tlf, blf);  // left
        frustumPlanes[1] = new Plane(brf, trf, trn);  // right
        frustumPlanes[2] = new Plane(blf, brf, brn);  // bottom
        frustumPlanes[3] = new Plane(trf, tlf, tln);  // top
        frustumPlanes[4] = new Plane(MainCamera.current.transform.forward.normalized, bln);  // near plane
        frustumPlanes[5] = new Plane(blf, tlf, trf);  // far

        // A zero normal comes from coincident points, such as a corner ray sampled at zero
        // distance; in that case picking is abandoned and the previous result is left unchanged.
        foreach (Plane plane in frustumPlanes) {
            if (plane.normal.magnitude == 0) {
                return false;
            }
        }
        return true;
    }

}
