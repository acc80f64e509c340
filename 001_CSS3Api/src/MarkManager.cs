/*
 * Creates, tracks and removes labelled marks, and links the "mark" tool button to the mark mouse
 * input. CreateMark builds a mark from a raycast hit on a labelled object, while MakeMark rebuilds
 * one from existing mark data. Both add to currentMarks, the list that the line-drawing script
 * reads each frame, so every created mark must go through this class to get its leader line. An
 * alt-click on the tool shows a one-button popup that clears all marks after storing an undo
 * state. The scene helpers are found once in Awake.
 */
using UnityEngine;
using CSToolManager;
using System.Collections;
using System.Collections.Generic;
using System;

public class MarkManager : MonoBehaviour {

    public GameObject markGO;
    public GameObject markStrokeGO;
    public List<Mark> currentMarks = new List<Mark>();
    private Mark_MouseInput markMouse;
    public float charSizeLowerThreshold = 0.005f;
    public float charSizeUpperThreshold = 0.3f;
    private ToolManager_v2 toolManagerV2;
    private ListByName_GUI nameGUI;
    private UndoManager_v2 undoManager;
    private SessionManager sessionManager;
    /// <summary>
    /// Shared between calls and overwritten by each CreateMark.
    /// </summary>
    private string displayText = string.Empty;

    private void Awake()
    {
        markMouse = FindObjectOfType(typeof(Mark_MouseInput)) as Mark_MouseInput;
        nameGUI = FindObjectOfType(typeof(ListByName_GUI)) as ListByName_GUI;
        undoManager = FindObjectOfType(typeof(UndoManager_v2)) as UndoManager_v2;
        sessionManager = FindObjectOfType(typeof(SessionManager)) as SessionManager;
        toolManagerV2 = FindObjectOfType(typeof(ToolManager_v2)) as ToolManager_v2;
        // Tool events are hooked only if a tool manager exists in the scene; without one the mark
        // input is never toggled from here.
        if (toolManagerV2)
        {
            toolManagerV2.ButtonToggledOff += HandleToolManagerV2ButtonToggledOff;
            toolManagerV2.ButtonToggledOn += HandleToolManagerV2ButtonToggledOn;
            toolManagerV2.ButtonAltClicked += HandleToolManagerV2ButtonAltClicked;
        }
    }

    void HandleToolManagerV2ButtonToggledOn(StandardToolButton button)
    {
        if (button.toolName == "mark")
        {
            markMouse.enabled = true;
        }
    }

    void HandleToolManagerV2ButtonToggledOff(StandardToolButton button)
    {
        if (button.toolName == "mark")
        {
            markMouse.enabled = false;
        }
    }

    void HandleToolManagerV2ButtonAltClicked(StandardToolButton button)
    {
        if (button.toolName == "mark")
        {
            ShowAltMarks(button.GetAbsPos());
        }
    }
    
    public void ShowAltMarks(Vector2 pos)
    {
        // The popup list holds one entry, the key that ListenForButtonClick looks for.
        nameGUI.baseNameList.Clear();
        nameGUI.baseNameList.Add("clear marks clicked");
        // Localised titles are looked up by frame id, with English text as the fallback.
        nameGUI.title = CSTermManager.GetLabelFromFrameAndLanguage(4694, CSTermManager.currentLanguage, "Marks");
        nameGUI.buttonText = CSTermManager.GetLabelFromFrameAndLanguage(4695, CSTermManager.currentLanguage, "Clear All Marks");
        // Moves the popup 145 pixels right of and 4 pixels above the button's position.
        pos.x += 145;
        pos.y -= 4;
        nameGUI.ShowButton(pos, "mark");
        StartCoroutine(ListenForButtonClick());
    }

    IEnumerator ListenForButtonClick()
    {
        // Polls once per frame while the popup is open, and stops after one clear, so a single
        // popup clears at most once.
        while (nameGUI.showList)
        {
            yield return null;
            if (nameGUI.clickedOn.Count > 0)
            {
                if (nameGUI.clickedOn.Contains("clear marks clicked"))
                {
                    // The state is saved before clearing so the clear can be undone.
                    undoManager.StoreStateForUndo();
                    ClearAllMarks();
                    yield break;
                }
            }
        }
    }

    public void MakeMark(CSMark markData)
    {
        // Data whose parent is not among the model manager's children is ignored, and no mark is
        // created.
        if (CSModelManager.children.ContainsValue(markData.getParentObj()))
        {
            GameObject mark = (GameObject)Instantiate(markGO);
            Mark tmGO = mark.GetComponent<Mark>();
            tmGO.markData = markData;
            tmGO.transform.parent = markData.getParentObj().transform;
            TextMesh tm = mark.GetComponent<TextMesh>();
            tm.text = markData.markText;
            tm.characterSize = markData.characterSize;
            MeshRenderer mr = mark.GetComponent<MeshRenderer>();
            mr.materials[0] = new Material(mr.materials[0]);
            mr.materials[0].color = markData.getMarkColor();
            mr.enabled = true;
            mark.AddComponent<BoxCollider>();
            currentMarks.Add(tmGO);
        }

    }

    /// <summary>
    /// Returns null when the hit object has no ObjectLabel; otherwise it parents the mark to the
    /// hit object and stores the hit point in that object's local space.
    /// </summary>
    public Mark CreateMark(RaycastHit hit)
    {
        ObjectLabel label = hit.transform.GetComponent<ObjectLabel>();
        if (label == null){return null;}
        GameObject mark = (GameObject)Instantiate(markGO);
        Mark tmGO = mark.GetComponent<Mark>();
        tmGO.transform.parent = hit.transform;
        tmGO.markData.setParentObj(hit.transform.gameObject);
        MeshRenderer mr = mark.GetComponent<MeshRenderer>();
        mark.transform.rotation = MainCamera.current.transform.rotation;
        mark.transform.position = hit.point;
        tmGO.markData.setMarkPosition(tmGO.transform.parent.InverseTransformPoint(hit.point));
        mr.materials[0] = new Material(mr.materials[0]);
        tmGO.markData.setMarkColor(mr.materials[0].color);
        tmGO.markData.setLocalAttachment(hit.transform.InverseTransformPoint(hit.point));

        if (label)
        {
            TextMesh tm = mark.GetComponent<TextMesh>();
            bool hasCustomLabel = false;
            // The first custom label matching both the object's name and the current language
            // wins; without one, the object's primary label is used.
            foreach (CustomLabel cLabel in sessionManager.currentSession.customLabels)
            {
                if ((cLabel.objectName == hit.transform.gameObject.name) && (cLabel.language == CSTermManager.currentLanguage))
                {
                    hasCustomLabel = true;
                    displayText = cLabel.customLabel;
                    break;
                }
            }

            if (!hasCustomLabel)
            {
                displayText = label.primaryLabel;
            }
            tmGO.markData.markText = displayText;
            tm.text = displayText;
            // Distance is measured to the camera plane, not the camera point, and is stored for
            // Mark's bend-point offset.
            Plane p = new Plane(MainCamera.current.transform.forward.normalized, MainCamera.current.transform.position);
            float dist = p.GetDistanceToPoint(mark.transform.position);
            tmGO.markData.distanceWhenSet = dist;
            // Text size grows with distance, with a floor: distance 30 gives 0.1, while distance
            // 0.9 gives 0.003, raised to 0.005.
            float size = dist / 300;
            if (size < charSizeLowerThreshold)
            {
                size = charSizeLowerThreshold;
            }
            tm.characterSize = size;
            tmGO.markData.characterSize = size;
        }

        mr.enabled = true;
        mark.AddComponent<BoxCollider>();
        currentMarks.Add(tmGO);
        return tmGO;
    }

    public void DeleteMark ( Mark thisMark )
    {
        // Marks not in the list are left alone; a tracked mark whose object is already gone is
        // still removed from the list.
        if (currentMarks.Contains(thisMark))
        {
            currentMarks.Remove(thisMark);
            if (thisMark != null)
            {
                DestroyObject(thisMark.gameObject);
            }
        }
    }

    public void ClearAllMarks()
    {
        // Entries whose objects are already destroyed compare equal to null in Unity and are
        // skipped, then the list is emptied.
        foreach (Mark m in currentMarks)
        {
            if (m != null)
            {
                DestroyObject(m.gameObject);
            }
        }
        currentMarks.Clear();
    }
}
