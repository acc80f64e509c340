/*
 * Keeps a text label pinned to a stored point on its parent object, turns it to face the camera
 * every frame, and flips its text anchor so the text extends away from its leader line. The label
 * position lives in markData in parent-local space, and Update rewrites the world position from it
 * every frame, so a moved transform must be saved with setDataToPosition or it snaps back.
 * getGlobalPoint1, 2 and 3 give the attachment point, bend point and label position that another
 * script joins into a two-segment leader line. Anchor changes rebuild the box collider, and the
 * fade coroutines animate the text and line alpha over one second.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class Mark : MonoBehaviour {

    public AnimationCurve fadeCurve;
    public GUIStyle miniCloseButton;
    public GUIStyle miniEditButton;
    private Rect interfaceRect;
    public Rect buttonsRect;
    private TextMesh tm;
    private MeshRenderer mr;
    /// <summary>
    /// Holds the label's text, colours, attachment points and parent; MarkManager fills it in
    /// before Start runs.
    /// </summary>
    public CSMark markData =  new CSMark();

    private void Awake()
    {
    }
	// Use this for initialization
	void Start () 
    {
        tm = this.transform.GetComponent<TextMesh>();
        mr = this.gameObject.GetComponent<MeshRenderer>();
        // Labels on an inactive parent skip the fade-in and keep their current colours.
        if ((markData.getParentObj().active))
        {
            StartCoroutine(fadeIn());
        }
    }
	
	// Update is called once per frame
	void Update () 
    {
        transform.rotation = MainCamera.current.transform.rotation;
        checkAnchorAlignment();
        // Runs after the anchor check, so the text is placed at the stored local position whatever
        // was done to the transform elsewhere this frame.
        transform.position = transform.parent.TransformPoint(markData.getMarkPosition());
	}

    public void checkAnchorAlignment()
    {
        // Compares screen x of the bend point and the label: a bend point at x=200 with the label
        // at x=300 gives MiddleLeft, so the text grows rightwards, away from the line.
        Vector3 point2 = MainCamera.current.WorldToScreenPoint(getGlobalPoint2());
        Vector3 point3 = MainCamera.current.WorldToScreenPoint(getGlobalPoint3());
        if (point2.x < point3.x)
        {
            // The anchor is only written on a real change, so the collider is not rebuilt every
            // frame.
            if (tm.anchor != TextAnchor.MiddleLeft)
            {
                tm.anchor = TextAnchor.MiddleLeft;
                StartCoroutine(resetBoxCollider());
            }
        }
        else
        {
            if (tm.anchor != TextAnchor.MiddleRight)
            {
                tm.anchor = TextAnchor.MiddleRight;
                StartCoroutine(resetBoxCollider());
            }
        }
    }

    public Vector3 getGlobalPoint1()
    {
        // World position of the point where the mark touches its parent, taken from the stored
        // local attachment.
        return new Vector3(transform.parent.TransformPoint(markData.getLocalAttachment()).x, transform.parent.TransformPoint(markData.getLocalAttachment()).y, transform.parent.TransformPoint(markData.getLocalAttachment()).z);
    }

    public Vector3 getGlobalPoint2()
    {
        // The bend point sits off the attachment along the stored normal, scaled by the camera
        // distance recorded when the mark was placed.
        float lineScalingFactor = 0.05f;
        Vector3 offset = new Vector3(markData.getNormalAttachment().x * markData.distanceWhenSet * lineScalingFactor, markData.getNormalAttachment().y * markData.distanceWhenSet * lineScalingFactor, markData.getNormalAttachment().z * markData.distanceWhenSet * lineScalingFactor);
        // Caps the offset at a quarter of the normal's length: a unit normal with distance 10
        // gives 0.5, cut to 0.25, while distance 2 gives 0.1 and is kept.
        if (offset.magnitude > markData.getNormalAttachment().magnitude / 4)
        {
            offset = markData.getNormalAttachment() / 4;
        }
        return new Vector3(transform.parent.TransformPoint(markData.getLocalAttachment()).x + offset.x, transform.parent.TransformPoint(markData.getLocalAttachment()).y + offset.y, transform.parent.TransformPoint(markData.getLocalAttachment()).z + offset.z);
    }

    public Vector3 getGlobalPoint3()
    {
        return transform.position;
    }

    public void setPositionToData()
    {
        transform.position = transform.parent.TransformPoint( markData.getMarkPosition() );
    }

    public void setDataToPosition()
    {
        markData.setMarkPosition(transform.parent.InverseTransformPoint(transform.position));
    }

    void OnMouseEnter()
    {
        setInterfaceRectFromBoxCollider();
        StartCoroutine(checkMousePosition());
    }

    void OnMouseOver()
    {
        setInterfaceRectFromBoxCollider();
    }

    private void setInterfaceRectFromBoxCollider()
    {
        BoxCollider localBounds = GetComponent<BoxCollider>();
        // Top-left front corner of the collider in local space; the next block takes the
        // bottom-right corner, and both are projected to screen pixels.
        Vector3 v = new Vector3(localBounds.center.x - localBounds.size.x / 2, localBounds.center.y + localBounds.size.y / 2, localBounds.center.z - localBounds.size.z / 2);
        Vector3 v1 = gameObject.transform.TransformPoint(v);
        Vector3 sp1 = MainCamera.current.WorldToScreenPoint(v1);

        Vector3 v2 = new Vector3(localBounds.center.x + localBounds.size.x / 2, localBounds.center.y - localBounds.size.y / 2, localBounds.center.z - localBounds.size.z / 2);
        Vector3 v3 = gameObject.transform.TransformPoint(v2);
        Vector3 sp2 = MainCamera.current.WorldToScreenPoint(v3);

        float width = Math.Abs(sp1.x - sp2.x);
        float height = Math.Abs(sp1.y - sp2.y);
        // GUI space has y growing downwards, so the screen y is flipped; the width gets 15 extra
        // pixels.
        interfaceRect = new Rect(sp1.x, Screen.height - sp1.y, width + 15, height );
    }

    public void resetCollider()
    {
        StartCoroutine(resetBoxCollider());
    }

    IEnumerator checkMousePosition()
    {
        // Polls each frame until the mouse, flipped into GUI y, leaves the rect from
        // setInterfaceRectFromBoxCollider.
        while ( interfaceRect.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)) )
        {
            yield return null;
        }
    }

    IEnumerator resetBoxCollider()
    {
        BoxCollider bc = GetComponent<BoxCollider>();
        Destroy(bc);
        // Destroy only takes effect at the end of the frame, so the coroutine waits one frame
        // before checking for and adding a fresh collider.
        yield return null;
        bc = GetComponent<BoxCollider>();
        if (bc == null)
        {
            gameObject.AddComponent<BoxCollider>();
        }
    }

    IEnumerator fadeIn()
    {
        float duration = 1.0f;
        float timePassed = 0f;
        float percent = 0;
        Color c = mr.materials[0].color;
        Color c2 = markData.getLineColor();
        // Time-based, so it lasts about one second whatever the frame rate; percent can pass 1 on
        // the last step, and the lines after the loop restore the exact colours.
        while (percent <= 1f)
        {
            timePassed += Time.deltaTime;
            percent = timePassed / duration;
            // The curve value scales the captured alpha, so an alpha of 0.8 with a curve value of
            // 0.5 gives 0.4.
            mr.materials[0].SetColor("_Color", new Color(c.r, c.g, c.b, c.a * fadeCurve.Evaluate(percent)));
            markData.setLineColor(new Color(c2.r, c2.g, c2.b, c2.a * fadeCurve.Evaluate(percent)));
            yield return null;
        }
        mr.materials[0].SetColor("_Color", new Color(c.r, c.g, c.b, c.a));
        markData.setLineColor(new Color(c2.r, c2.g, c2.b, c2.a));
    }

    IEnumerator fadeOut()
    {
        float duration = 1.0f;
        float timePassed = 0f;
        float percent = 0;
        Color c = mr.materials[0].color;
        Color c2 = markData.getLineColor();
        while (percent <= 1f)
        {
            timePassed += Time.deltaTime;
            percent = timePassed / duration;
            // Here the alpha is set to one minus the curve value outright, and the lines after the
            // loop leave both colours fully transparent.
            mr.materials[0].SetColor("_Color", new Color(c.r, c.g, c.b, (1 - fadeCurve.Evaluate(percent))));
            markData.setLineColor(new Color(c2.r, c2.g, c2.b, (1 - fadeCurve.Evaluate(percent))));
            yield return null;
        }
        mr.materials[0].SetColor("_Color", new Color(c.r, c.g, c.b, 0));
        markData.setLineColor(new Color(c2.r, c2.g, c2.b, 0));
    }

    void OnGUI()
    {
        // Sets this script's OnGUI draw order against other scripts; lower depth values draw on
        // top.
        GUI.depth = 26;
    }
}
