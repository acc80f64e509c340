/*
 * Keeps a list of selected transforms and turns stylus or mouse input into selections. A press
 * over empty space runs a rectangle selection through RectSelect, a short click picks or toggles
 * one object, and stylus button 1 or a long click opens a tag picker through SelectByTags. While a
 * press or the tag picker lasts, a coroutine rebuilds selectedObjects each frame from a snapshot
 * of the earlier selection plus the live rectangle or tag results, and UpdateVisibility highlights
 * the selected Appearance objects. Finished selections are announced by BroadcastMessage from the
 * root transform, and each tool toggle clears the selection and re-decides whether the component
 * stays enabled.
 */
using UnityEngine;
using CSToolManager;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class ManageSelection : MonoBehaviour {
    /// <summary>
    /// Public and read elsewhere; the coroutines rebuild it each frame with Contains checks so a
    /// transform appears at most once.
    /// </summary>
    public List<Transform> selectedObjects = new List<Transform>();

    // objects and components
    private RectSelect rectSelect;
    private SelectByTags selectByTags;
    private HandsFreeCamera_cs hfc;
    private ToolManager_v2 toolManager_v2;

    // long click
    private bool bIgnoreMouseUpBecauseLongClickUsed = false;

    /// <summary>
    /// Set only by a plain single click made while the peel tool is active, so that clicking the
    /// same object a second time clears the selection instead.
    /// </summary>
    private Transform LastSinglePick = null;

	void Awake () {
        rectSelect = GetComponent<RectSelect>();
        selectByTags = GetComponent<SelectByTags>();
        hfc = FindObjectOfType(typeof(HandsFreeCamera_cs)) as HandsFreeCamera_cs;
        toolManager_v2 = FindObjectOfType(typeof(ToolManager_v2)) as ToolManager_v2;
        // register for tool toggling
        if(toolManager_v2) {
            toolManager_v2.ButtonToggledOn += HandleToolManager_v2ButtonToggledOn;
            toolManager_v2.ButtonToggledOff += HandleToolManager_v2ButtonToggledOff;
        }
    }

    void HandleToolManager_v2ButtonToggledOff (StandardToolButton button)
    {
        CheckForActiveTool();
    }

    void HandleToolManager_v2ButtonToggledOn (StandardToolButton button)
    {
        CheckForActiveTool();
    }

    /// <summary>
    /// Both toggle events end here; the selection is cleared first, then the component stays
    /// enabled only if at least one of seven named tools is active, e.g. turning "hide" on keeps it
    /// running, while with none of them active Update stops.
    /// </summary>
    private void CheckForActiveTool() {
        DoneWithSelection();
        // default to disabled
        this.enabled = false;
        // enable for certain tools
        if (toolManager_v2.IsButtonActive("peel")) {
            this.enabled = true;
        }
        if (toolManager_v2.IsButtonActive("stick")) {
            this.enabled = true;
        }
        if (toolManager_v2.IsButtonActive("explode")) {
            this.enabled = true;
        }
        if (toolManager_v2.IsButtonActive("hide")) {
            this.enabled = true;
        }
        if (toolManager_v2.IsButtonActive("transparent")) {
            this.enabled = true;
        }
        if (toolManager_v2.IsButtonActive("opaque")) {
            this.enabled = true;
        }
        if (toolManager_v2.IsButtonActive("implode")) {
            this.enabled = true;
        }
    }
	
	void Update () {
        hfc.overrideHandFreeCamrea = true;
        // Mouse selection is blocked while the pointer is over GUI or while the tag picker is
        // showing.
        if (ZS_Stylus.GetButtonPressed(0) && !MouseOverGUI.mouseOverGUI && !selectByTags.showGUI) {
            StartCoroutine(DoSelectWithMouse());
        }
        if (ZS_Stylus.GetButtonPressed(1) && !MouseOverGUI.mouseOverGUI) {
            StartCoroutine(DoSelectByTags());
        }
	}

    /// <summary>
    /// Matches every Tags object whose myTags contains all of the given object's tags, so the
    /// object itself matches; an empty tag list matches every Tags object. Without a Tags component
    /// the selection is left unchanged, and highlights are not refreshed here.
    /// </summary>
    public void SelectCommonTags(Transform OfThisObject) {
        Tags ComponentWithTags = OfThisObject.GetComponent<Tags>();
        if (!ComponentWithTags) {
            return;
        }
        selectedObjects.Clear();
        Tags[] tags = FindObjectsOfType(typeof(Tags)) as Tags[];
        foreach (Tags t in tags) {
            bool match = true;
            foreach (string d in ComponentWithTags.myTags) {
                if (!t.myTags.Contains(d)){
                    match = false;
                    break;
                }
            }
            if (match) {
                selectedObjects.Add(t.transform);
            }
        }
    }

    public void SelectUntaggedObjects() {
        selectedObjects.Clear();
        Renderer[] renderers = FindObjectsOfType(typeof(Renderer)) as Renderer[];
        foreach (Renderer i in renderers) {
            // Keeps renderer objects that have a collider not tagged "Mark" and no Tags component;
            // highlights are not refreshed here.
            if (i.transform.collider != null && i.transform.collider.tag != "Mark" && i.transform.GetComponent<Tags>() == null) {
               selectedObjects.Add(i.transform); 
            }
        }
    }
	
    /////////////////////////////
    // coroutines and enumerator
    /////////////////////////////    
	
    private IEnumerator DoSelectByTags() {
        // The snapshot is a separate list because selectedObjects is cleared every frame below,
        // and Escape must be able to restore it.
        selectByTags.ShowGUI();
        List<Transform> initialSelection = new List<Transform>();
        foreach (Transform each in selectedObjects) {
            initialSelection.Add(each);
        }
        while (selectByTags.showGUI) {
            if (Input.GetKeyDown(KeyCode.Escape)) {
                selectedObjects = initialSelection;
                UpdateVisibility();
                selectByTags.HideGUI();
                yield break;
            }
            // Enter, a click, or a scroll outside the GUI confirms, keeping the union built on the
            // previous frame.
            if (Input.GetKeyDown(KeyCode.Return) || (ZS_Stylus.GetButtonPressed(0) && !MouseOverGUI.mouseOverGUI) 
                || (Input.GetAxis("Mouse ScrollWheel") != 0 && !MouseOverGUI.mouseOverGUI)) {
                selectByTags.HideGUI();
                transform.root.BroadcastMessage("ApplySelectByTag", SendMessageOptions.DontRequireReceiver);
                yield break;
            }
            // Deselecting a tag in the picker removes its objects on the next frame, but objects
            // from the snapshot are always kept.
            selectedObjects.Clear();
            foreach (Transform each in initialSelection) {
                if (!selectedObjects.Contains(each)) {
                    selectedObjects.Add(each);
                }
            }
            foreach (Transform each in selectByTags.objectsSelectedByTags) {
                if (!selectedObjects.Contains(each)) {
                    selectedObjects.Add(each);
                }
            }
            UpdateVisibility();
            yield return null;
        }
    }

    private IEnumerator DoSelectWithMouse()
    {
        RaycastHit pickHit;
        // A hit clears the rectangle results so the union is only the snapshot; a miss starts a
        // rectangle selection.
        bool initialClickOnObject = Physics.Raycast(ZS_Stylus.GetCurrentRay(), out pickHit, MainCamera.current.farClipPlane);

        List<Transform> initialSelection = new List<Transform>();
        foreach (Transform each in selectedObjects) {
            // "Mark" objects are dropped from the snapshot, so a new selection never carries them
            // over.
            if (each.collider.tag != "Mark") {
                initialSelection.Add(each);
            }
        }
        if (initialClickOnObject) {
            rectSelect.objectsInRect.Clear();
        } else {
            rectSelect.StartRectSelect();
        }
        Vector2 previousMouse = Input.mousePosition;
        // Path length in pixels summed over every frame of the press, e.g. moves of 5, 8 and 6
        // total 19, still a single click; 20 or more counts as a drag.
        float movement = 0f;
        while (ZS_Stylus.GetButtonDown(0)) {
            movement = movement + Vector2.Distance(previousMouse, Input.mousePosition);
            previousMouse = Input.mousePosition;
            selectedObjects.Clear();
            foreach (Transform each in initialSelection) {
                if (!selectedObjects.Contains(each)) {
                    selectedObjects.Add(each);
                }
            }
            foreach (Transform each in rectSelect.objectsInRect) {
                if (!selectedObjects.Contains(each)) {
                    selectedObjects.Add(each);
                }
            }
            UpdateVisibility();
            yield return null;
        }
        rectSelect.doRectSelect = false;
        if (movement < 20) {
            Debug.Log("single click");
            // A modifier key toggles the hit object in or out of the selection; a miss changes
            // nothing, and "Mark" objects cannot be added.
            if (Input.GetKey("right ctrl") || Input.GetKey("left ctrl") || Input.GetKey("right cmd") || Input.GetKey("left cmd") || Input.GetKey(KeyCode.V)) {
                if (initialClickOnObject) {
                    if (selectedObjects.Contains(pickHit.transform)) {
                        selectedObjects.Remove(pickHit.transform);
                    } else if (pickHit.transform.collider.tag != "Mark") {
                        selectedObjects.Add(pickHit.transform);
                    }
                }
            } else {
                // With peel active, a second click on the same object empties the selection
                // instead of picking it again.
                if (toolManager_v2.IsButtonActive("peel") && LastSinglePick != null && LastSinglePick == pickHit.transform)
                {
                    selectedObjects.Clear();
                    LastSinglePick = null;
                }
                else
                {
                    // A plain click replaces the selection with the hit object, or with nothing on
                    // a miss; ApplySinglePick is broadcast only when a non-"Mark" object was
                    // picked.
                    selectedObjects.Clear();
                    LastSinglePick = null;
                    if (initialClickOnObject)
                    {
                        if (pickHit.collider.tag != "Mark")
                        {
                            selectedObjects.Add(pickHit.transform);
                            if (toolManager_v2.IsButtonActive("peel"))
                            {
                                LastSinglePick = pickHit.transform;
                            }
                            transform.root.BroadcastMessage("ApplySinglePick", SendMessageOptions.DontRequireReceiver);
                        }
                    }
                }
            }
            // A long click during this press set the flag; it is consumed here and this one
            // refresh is skipped. The drag branch does not consume it.
            if(bIgnoreMouseUpBecauseLongClickUsed) {
                bIgnoreMouseUpBecauseLongClickUsed = false;
            } else   {
                UpdateVisibility();            
            }
        } else {
            Debug.Log("drag click");
            // selectedObjects already holds the last frame's union of the snapshot and the
            // rectangle results.
            transform.root.BroadcastMessage("ApplyRectangleSelect", SendMessageOptions.DontRequireReceiver);
        }
    } 
    
    ////////////////////
    // methods
    ////////////////////
    
    public void IgnoreRectSelect() {
        // Clears the flag that RectSelect reads, which ends a rectangle selection in progress.
        rectSelect.doRectSelect = false;
    }

    public void DoneWithSelection() {
        LastSinglePick = null;
        selectedObjects.Clear();
        UpdateVisibility();
    }
    
    public void UpdateVisibility() {
        Appearance[] scripts = FindObjectsOfType(typeof(Appearance)) as Appearance[];
        // An empty selection restores every Appearance; otherwise objects without an enabled
        // renderer are skipped, neither highlighted nor restored.
        if (selectedObjects.Count == 0) {
            foreach (Appearance h in scripts) {
                h.RestoreApperance();
            }
        } else {
            foreach (Appearance h in scripts) {
                if (h.renderer == null || h.renderer.enabled == false) continue;
                if (selectedObjects.Contains(h.transform)) {
                    h.HighlightForSelection();
                } else {
                    h.RestoreApperance();
                }
            }
        }
    }

    private void m_LongClickDetected(Vector3 mousePosition) {
        // Select by tags on long-click
        if (this.enabled && !MouseOverGUI.mouseOverGUI) {
            StartCoroutine(DoSelectByTags());
            bIgnoreMouseUpBecauseLongClickUsed = true;
        }
    }
}
