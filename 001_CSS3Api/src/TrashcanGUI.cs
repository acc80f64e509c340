/*
 * Draws a trash can in the bottom-right corner and tracks whether a peel drag is over it. Update
 * starts ListenForDropOnTrashcan on a left press that is not over GUI while peel input is enabled.
 * The coroutine waits for peeling to begin, then, while the button is held, lights the can and
 * shows the add icon whenever the cursor is over it. OnGUI supplies the cursor position through
 * mScreenPos and raises the shared MouseOverGUI flag when the cursor is on the can.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TrashcanGUI : MonoBehaviour {
    public Texture2D trashcan;
    public Texture2D trashcanHigh;
    public Texture2D addIcon;
    public float xPos;
    public GUIStyle redNumbers;
    public Vector2 offset;

    public bool showGUI;
    public Rect trashcanRect;

    private bool highlightTrashcan;
    private Vector2 mScreenPos;
    private bool showAdd;
    private Peel_MouseInput peelMouseInput;
    private DoPeel_cs peelScript;

    void Start () {
        peelMouseInput = FindObjectOfType(typeof(Peel_MouseInput)) as Peel_MouseInput;
        peelScript = FindObjectOfType(typeof(DoPeel_cs)) as DoPeel_cs;
    }

    void Update() {
        if (showGUI && Input.GetMouseButtonDown(0) && !MouseOverGUI.mouseOverGUI && peelMouseInput.enabled) {
            StartCoroutine(ListenForDropOnTrashcan());
        }
    }

    void OnGUI() {
        if(showGUI) {
            // mScreenPos is only refreshed here, so the coroutine reads the cursor from the latest
            // GUI pass, in GUI coordinates with y running down.
            mScreenPos = GUIUtility.ScreenToGUIPoint(Event.current.mousePosition);

            // Recomputed on every pass so the 52 by 61 px can stays anchored to the corner after a
            // resize.
            trashcanRect = new Rect(Screen.width - 52, Screen.height - 61, 52, 61);
            if (highlightTrashcan)
                GUI.DrawTexture(trashcanRect, trashcanHigh);
            else
                GUI.DrawTexture(trashcanRect, trashcan);

            if (trashcanRect.Contains(mScreenPos))
                MouseOverGUI.mouseOverGUI = true;

            if (showAdd)
                GUI.DrawTexture(new Rect(trashcanRect.x + 18, trashcanRect.y - 15, 35, 29), addIcon);
        }
    }

    private IEnumerator ListenForDropOnTrashcan() {
        // A press that starts on the can itself is not treated as a drag.
        if (trashcanRect.Contains(mScreenPos))
            yield break;

        // If the button is released before peeling begins, there is no drag to track and the
        // coroutine ends.
        while (!peelMouseInput.isPeeling) {
            yield return null;
            if (Input.GetMouseButtonUp(0))
                yield break;
        }

        List<GameObject> peeledGO = new List<GameObject>();
        foreach (Transform t in peelScript.objectsToPeel) {
            peeledGO.Add(t.gameObject);
        }


        // The highlight follows the cursor each frame until release; both flags are cleared
        // afterwards so the can returns to its normal look.
        while (Input.GetMouseButton(0)) {
            if (trashcanRect.Contains(mScreenPos)) {
                showAdd = true;
                highlightTrashcan = true;
            } else {
                showAdd = false;
                highlightTrashcan = false;
            }
            yield return null;
        }
        showAdd = false;
        highlightTrashcan = false;

        if (trashcanRect.Contains(mScreenPos)) {
            yield return null;
        }
    }
}
