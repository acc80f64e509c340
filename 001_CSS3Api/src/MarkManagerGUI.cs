/*
 * Shows an on-screen panel for editing one selected Mark: its text, character size, line colour
 * and mark colour. setMarkToEdit binds a mark, caches its TextMesh and MeshRenderer and loads both
 * colour pickers from the mark's stored picker positions and alphas. While a mark is bound, OnGUI
 * draws the panel each frame and writes text and size straight into the mark's data. Update copies
 * colours from whichever picker is open and resets the mark's collider when its text or size
 * changes. The close button runs a half-second fade that ends by unbinding the mark, which hides
 * the panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MarkManagerGUI : MonoBehaviour
{
    public GUISkin annotationSkin;
    public GUISkin listSkin;
    public Texture markLineTex;
    public GUIStyle miniCloseButton;
    private DrawLeftDock leftGui;
    private MarkManager markMan;
    /// <summary>
    /// Alpha applied to GUI.color in OnGUI; fadeIn and fadeOut move it between 0 and 1.
    /// </summary>
    private float windowOpacity = 1f;
    private Rect windowRect;
    private ColorPickerGUI[] colorPicker;
    private Mark markToEdit;
    private TextMesh tm;
    private MeshRenderer mr;
    /// <summary>
    /// Last seen character size and text, so resetCollider runs once per change rather than every
    /// frame.
    /// </summary>
    private float checkForResizing = 0f;
    private string checkForTyping = string.Empty;

    private void Awake()
    {
        // Index 0 drives the line colour and index 1 the mark colour, in the order GetComponents
        // returns them.
        colorPicker = GetComponents<ColorPickerGUI>();
        leftGui = FindObjectOfType(typeof(DrawLeftDock)) as DrawLeftDock;
        markMan = FindObjectOfType(typeof(MarkManager)) as MarkManager;
    }
    // Use this for initialization
    void Start()
    {
        windowRect = new Rect(leftGui.getGuiXPos() + 193, Screen.height - 270, 225, 90);
        colorPicker[0].SetPickedColorFromIndicatorPosAndOpacity(new Vector2(0, 0), 1f);
        colorPicker[0].showOpacity = true;
        colorPicker[0].rootPos = new Vector2(10, 30);
        colorPicker[0].SetSpectrumOffsetFromPointer(new Vector2(-89, 0));
        colorPicker[1].SetPickedColorFromIndicatorPosAndOpacity(new Vector2(20, 20), 1f);
        colorPicker[1].showOpacity = true;
        colorPicker[1].rootPos = new Vector2(60, 30);
        colorPicker[1].SetSpectrumOffsetFromPointer(new Vector2(91, 0));
    }

    // Update is called once per frame
    void Update()
    {
        // Rebuilt every frame so the panel follows the left dock's x and stays 270 px above the
        // screen bottom; on a 1080 px screen its top is at y 810.
        windowRect = new Rect(leftGui.getGuiXPos() + 193, Screen.height - 270, 225, 90);
        if (markToEdit != null && colorPicker[0].showPicker)
        {
            markToEdit.markData.setLineColor(colorPicker[0].pickedColor);
            markToEdit.markData.setLineColorPickerPos(colorPicker[0].indicatorPos);
        }
        if (markToEdit != null && colorPicker[1].showPicker)
        {
            mr.materials[0].color = colorPicker[1].pickedColor;
            markToEdit.markData.setMarkColor(colorPicker[1].pickedColor);
            markToEdit.markData.setMarkColorPickerPos(colorPicker[1].indicatorPos);
        }

        if (markToEdit != null)
        {
            if (tm.text != checkForTyping)
            {
                markToEdit.resetCollider();
                checkForTyping = tm.text;
            }
            if (markToEdit.markData.characterSize != checkForResizing)
            {
                markToEdit.resetCollider();
                checkForResizing = markToEdit.markData.characterSize;
            }
        }
    }

    void OnGUI()
    {
        if (markToEdit != null)
        {
            GUI.depth = 27;
            GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, windowOpacity);
            DrawEditWindow();
            MouseOverGUI.CheckRectangle(windowRect);
        }
    }

    void DrawEditWindow()
    {
        GUILayout.BeginArea(windowRect, CSTermManager.GetLabelFromFrameAndLanguage(4696, CSTermManager.currentLanguage, "Edit Mark"), listSkin.box);
        GUILayout.Label( string.Empty ); //just for spacing purposes
        // TextArea returns the edited string, which goes to both the visible mesh and the stored
        // mark data.
        tm.text = GUILayout.TextArea(tm.text);
        markToEdit.markData.markText = tm.text;
        DrawTextSlider();

        // Coordinates here are relative to the area, so the 16 px button sits in the panel's
        // top-right corner.
        if (GUI.Button(new Rect(windowRect.width - 16, 0, 16, 16), string.Empty, miniCloseButton))
        {
            StartCoroutine(fadeOut());
        }
        GUILayout.EndArea();
        // The pickers are drawn after EndArea in screen coordinates, so their roots are offset
        // from windowRect by hand.
        colorPicker[0].rootPos.x = windowRect.x + 5;
        colorPicker[0].rootPos.y = windowRect.y + 58;
        colorPicker[0].DrawGUI();
        colorPicker[1].rootPos.x = windowRect.x + 185;
        colorPicker[1].rootPos.y = windowRect.y + 58;
        colorPicker[1].DrawGUI();

    }

    void DrawTextSlider()
    {
        GUI.skin = annotationSkin;
        Vector2 pos = new Vector2(40, 55);
        GUI.DrawTexture(new Rect(pos.x - 36, pos.y - 5, 36, 40), markLineTex);
        GUI.Box(new Rect(pos.x, pos.y + 7, 14, 14), string.Empty, "smallFont");
        GUI.Box(new Rect(pos.x + 117, pos.y, 28, 28), string.Empty, "bigFont");
        // The slider range comes from MarkManager's lower and upper thresholds, so the size cannot
        // be dragged outside them.
        tm.characterSize = GUI.HorizontalSlider(new Rect(pos.x + 15, pos.y + 9, 104, 12), tm.characterSize, markMan.charSizeLowerThreshold, markMan.charSizeUpperThreshold, listSkin.horizontalSlider, listSkin.horizontalSliderThumb);
        markToEdit.markData.characterSize = tm.characterSize;
    }

    public void setMarkToEdit(Mark thisMark)
    {
        bool doFadeIn = false;
        // Fade in only when no mark was bound before; switching marks while the panel is open
        // keeps it fully visible.
        if (markToEdit == null)
        {
            doFadeIn = true;
        }
        if (thisMark != null)
        {
            markToEdit = thisMark;
            tm = thisMark.gameObject.GetComponent<TextMesh>();
            mr = thisMark.gameObject.GetComponent<MeshRenderer>();
            // The stored colour's alpha restores each picker's opacity along with its indicator
            // position.
            colorPicker[1].SetPickedColorFromIndicatorPosAndOpacity(markToEdit.markData.getMarkColorPickerPos(), markToEdit.markData.getMarkColor().a);
            colorPicker[0].SetPickedColorFromIndicatorPosAndOpacity(markToEdit.markData.getLineColorPickerPos(), markToEdit.markData.getLineColor().a);
            if (doFadeIn)
            {
                StartCoroutine(fadeIn());
            }
        }
    }

    IEnumerator GetPortionOfScreen(Rect screenCoords)
    {
        yield return new WaitForEndOfFrame();
        Texture2D tex = new Texture2D((int)screenCoords.width, (int)screenCoords.height, TextureFormat.RGB24, false);
        tex.ReadPixels(new Rect(screenCoords.x, Screen.height - screenCoords.y - screenCoords.height, screenCoords.width, screenCoords.height), 0, 0);
        tex.Apply();
        Destroy(tex);
    }

    IEnumerator fadeIn()
    {
        float duration = 0.5f;
        float timePassed = 0f;
        float percent = 0;
        windowOpacity = 0;
        // The loop ends once percent passes 1; at 60 fps that is about 31 frames, and the
        // assignment after the loop removes any overshoot.
        while (percent <= 1f)
        {
            timePassed += Time.deltaTime;
            percent = timePassed / duration;
            windowOpacity = percent;
            yield return null;
        }
        windowOpacity = 1;
    }

    IEnumerator fadeOut()
    {
        float duration = 0.5f;
        float timePassed = 0f;
        float percent = 0;
        windowOpacity = 1;
        while (percent <= 1f)
        {
            timePassed += Time.deltaTime;
            percent = timePassed / duration;
            windowOpacity = 1 - percent;
            yield return null;
        }
        windowOpacity = 0;
        // The mark is unbound only after the fade ends, so Update and OnGUI keep applying edits
        // while the panel fades.
        markToEdit = null;
    }
}
