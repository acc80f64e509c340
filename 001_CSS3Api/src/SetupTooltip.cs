/*
 * Each GUI pass draws the current GUI.tooltip at (100, 100), sized to the text by the skin's
 * "tooltip" style.
 */
using System;
using UnityEngine;

public class SetupTooltip : MonoBehaviour {
    public GUISkin skin;
    public String str;
    
    void OnGUI() {
        GUI.skin = skin;
        str = GUI.tooltip;
        var size = skin.GetStyle("tooltip").CalcSize(new GUIContent(str));
	    GUI.Label(new Rect(100, 100, size.x, size.y), str, "tooltip");
    }
}
