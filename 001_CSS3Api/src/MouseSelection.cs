using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Selects parts by click (toggle) or by a screen-space drag rectangle, and shows the selection
/// through Appearance components.
/// </summary>
public class MouseSelection : MonoBehaviour
{

    public GUIStyle selectSquareStyle;
    public bool abortSelection;
    Rect selectRect = new Rect(0, 0, 0, 0);
    bool showRect;
    HandsFreeCamera_cs hfc;

    public List<Transform> selectedObjects = new List<Transform>();
    List<Transform> initialList = new List<Transform>();

    void Awake()
    {

        hfc = (HandsFreeCamera_cs)FindObjectOfType(typeof(HandsFreeCamera_cs));

    }

    public void StartRectSelection()
    {
        // Both coroutines run side by side. DoRectSelection tracks the rectangle and the click
        // case, while RectPick fills the selection from the rectangle.
        StartCoroutine(DoRectSelection());
        StartCoroutine(RectPick());
    }


    public void CheckForClick()
    {
        StartCoroutine(HandleClick());
    }


    IEnumerator HandleClick()
    {
        Vector2 firstClick = Input.mousePosition;
        float chrono = 0;
        // show highlights while mouse is down
        while (Input.GetMouseButton(0))
        {
            chrono += Time.deltaTime;
            yield return null;
        }

        // select if 'click' and mouse has not moved too much
        if (chrono < 0.7f && Vector2.Distance(firstClick, Input.mousePosition) < 2.0f)
        {

            Ray pickRay = MainCamera.current.ScreenPointToRay(Input.mousePosition);
            RaycastHit pickHit;

            // if there's something under the mouse
            // add it to (or remove from) the selected objects list 
            if (Physics.Raycast(pickRay, out pickHit, MainCamera.current.farClipPlane))
            {
                if (selectedObjects.Contains(pickHit.transform))
                {
                    selectedObjects.Remove(pickHit.transform);
                }
                else
                {
                    selectedObjects.Add(pickHit.transform);
                }
            }
            else
            {
                // deselect everything else
                selectedObjects.Clear();
            }
        }

        UpdateVisibility();

    }

    IEnumerator DoRectSelection()
    {
        Vector2 firstClick = Input.mousePosition;
        float chrono = 0;
        // The rectangle is kept in Input.mousePosition coordinates (y up). OnGUI flips it for
        // drawing.
        selectRect = new Rect(0, 0, 0, 0);

        // we want to show selected objects while mouse is down
        // but only show rect if mouse has dragged enough

        while (Input.GetMouseButton(0))
        {
            // be aware of being interupted 
            if (abortSelection)
            {
                abortSelection = false;

                // reset selection
                selectedObjects.Clear();
                foreach (Transform t in initialList)
                {
                    selectedObjects.Add(t);
                }

                UpdateVisibility();
                showRect = false;
                yield break;
            }

            hfc.overrideHandFreeCamrea = true;

            Vector2 cMouse = Input.mousePosition;
            selectRect.xMin = Mathf.Min(firstClick.x, cMouse.x);
            selectRect.xMax = Mathf.Max(firstClick.x, cMouse.x);
            selectRect.yMin = Mathf.Min(firstClick.y, cMouse.y);
            selectRect.yMax = Mathf.Max(firstClick.y, cMouse.y);

            // The rectangle is drawn only after more than 2 px of drag, so a plain click draws
            // nothing.
            if (Vector2.Distance(firstClick, Input.mousePosition) > 2.0f)
            {
                showRect = true;
            }
            else
            {
                showRect = false;

            }
            yield return null;

        }

        showRect = false;

        // if it's a click - raycast at mouse position
        if (chrono < 0.7f && Vector2.Distance(firstClick, Input.mousePosition) < 2.0f)
        {
            Ray pickRay = MainCamera.current.ScreenPointToRay(Input.mousePosition);
            RaycastHit pickHit;

            // if there's something under the mouse
            // add it to (or remove from) the selected objects list 
            if (Physics.Raycast(pickRay, out pickHit, MainCamera.current.farClipPlane))
            {
                if (selectedObjects.Contains(pickHit.transform))
                {
                    selectedObjects.Remove(pickHit.transform);
                }
                else
                {
                    selectedObjects.Add(pickHit.transform);
                }
            }
            else
            {
                // deselect everything else
                selectedObjects.Clear();
            }
        }

    }

    void OnGUI()
    {
        if (!showRect)
        {
            return;
        }

        // GUI y grows downward, so the rectangle is flipped. With a screen height of 1080, yMin
        // 100 and yMax 300 become GUI top 780 and bottom 980.
        Rect drawRect = Rect.MinMaxRect(selectRect.xMin, Screen.height - selectRect.yMax, selectRect.xMax, Screen.height - selectRect.yMin);

        GUI.Box(drawRect, string.Empty, selectSquareStyle);
    }




    IEnumerator RectPick()
    {
        float rayDist = MainCamera.current.farClipPlane;
        bool keepLooping = true;

        Vector2 previousMouse = Input.mousePosition;
        Vector2 firstClick = Input.mousePosition;


        // there are three cases for movement, from the point of view of doing a rectpick. 
        // 1) the mouse has moved via dragging (ie, it's still from the initial down-click) - do a rectpick
        // 2) the mouse has NOT moved, but the camera has - do NOT do a rect pick
        // 3) the mouse has moved - do a rect pick

        // first, we need to wait until there is actual movement

        while (keepLooping)
        {

            // Under 10 px from the press nothing is picked. Releasing there ends this coroutine
            // with just a visibility refresh.
            if (Vector2.Distance(firstClick, Input.mousePosition) < 10.0f)
            {
                if (!Input.GetMouseButton(0))
                {
                    UpdateVisibility();
                    yield break;
                }
                yield return null;
            }
            else if (Vector2.Distance(previousMouse, Input.mousePosition) == 0)
            {
                yield return null;
            }
            else
            {

                int loopCount = 0;

                selectedObjects.Clear();

                // One ray is cast per pixel. A 200 x 100 rectangle casts 20,000 rays, hence the
                // periodic yields.
                for (int px = (int)selectRect.xMin; px < selectRect.xMax; px++)
                {
                    for (int py = (int)selectRect.yMin; py < selectRect.yMax; py++)
                    {
                        Ray pickRay = MainCamera.current.ScreenPointToRay(new Vector2(px, py));
                        RaycastHit[] hits = Physics.RaycastAll(pickRay, rayDist);

                        foreach (RaycastHit hit in hits)
                        {
                            // deactivate hit object so that next ray hits underlying object
                            hit.collider.enabled = false;
                            
                            // Each object is added at most once per pass, because its collider is
                            // already off for later rays.
                            selectedObjects.Add(hit.transform);

                        }

                        loopCount++;
                        // after x iterations pause to yield control back to other scripts
                        // (particularly for GUI to update)
                        if (loopCount % 1000 == 0)
                        {
                            UpdateVisibility();
                            yield return null;

                        }

                        // On release, both indices are pushed past their bounds to end the pass.
                        // The final full pass below then runs.
                        if (!Input.GetMouseButton(0))
                        {
                            keepLooping = false;
                            px = (int)selectRect.xMax + 1;
                            py = (int)selectRect.yMax + 1;
                        }

                    }
                }

                // turn all the objects back on
                foreach (Transform t in selectedObjects)
                {
                    // Colliders must be re-enabled before the next pass, or these objects would
                    // stay unpickable.
                    t.GetComponent<Collider>().enabled = true;
                }
                previousMouse = Input.mousePosition;

                yield return null;
            }
        }

        // This final pass never yields, so a large rectangle is processed in a single frame. Its
        // result is the selection that remains.
        selectedObjects.Clear();

        for (int px = (int)selectRect.xMin; px < selectRect.xMax; px++)
        {
            for (int py = (int)selectRect.yMin; py < selectRect.yMax; py++)
            {
                Ray pickRay = MainCamera.current.ScreenPointToRay(new Vector2(px, py));
                RaycastHit[] hits = Physics.RaycastAll(pickRay, rayDist);

                foreach (RaycastHit hit in hits)
                {
                    // deactivate hit object so that next ray hits underlying object
                    hit.collider.enabled = false;

                    selectedObjects.Add(hit.transform);
                }
            }
        }

        // turn all the objects back on
        foreach (Transform t in selectedObjects)
        {
            t.GetComponent<Collider>().enabled = true;
        }

        UpdateVisibility();

    }

    public void OverwriteSelection(List<Transform> makeUsSelected)
    {
        selectedObjects.Clear();
        foreach (Transform t in makeUsSelected)
        {
            selectedObjects.Add(t);
        }
        UpdateVisibility();

    }
    public void ClearSelection()
    {
        selectedObjects.Clear();
        UpdateVisibility();
    }


    void UpdateVisibility()
    {

        // The scene is searched for Appearance components on every call.
        Appearance[] apps = (Appearance[])FindObjectsOfType(typeof(Appearance));

        // if nothing is selected restore everything
        if (selectedObjects.Count == 0)
        {
            foreach (Appearance app in apps)
            {
                app.RestoreApperance();
            }

            return;
        }


        // otherwise, hilight selectd and restore un-selected
        foreach (Appearance app in apps)
        {
            if (app.GetComponent<Renderer>() == null)
            {
                continue;
            }

            if(!app.GetComponent<Renderer>().enabled)
            {
                continue;
            }

            if (selectedObjects.Contains(app.transform))
            {
                app.HighlightForSelection();
            }
            else
            {
                app.RestoreApperance();
            }
        }
    }
}
