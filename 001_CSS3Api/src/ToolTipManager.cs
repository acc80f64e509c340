/*
 * Looks up a localized tooltip label for a tool name and draws it sized to fit its text. Start
 * fills a table that maps each tool name to a term frame number. ShowToolTip resolves the name,
 * fetches the term through CSTermManager and draws the label. It restores the caller's GUI skin on
 * every return path. It draws with GUI.Label, so it must be called from OnGUI code, and it finds
 * no names until Start has run.
 */
using UnityEngine;
using System.Collections.Generic;

public class ToolTipManager : MonoBehaviour {

    public GUISkin standardSkin;
    private Dictionary<string, int> toolTerms = new Dictionary<string, int>();

	// Use this for initialization
	void Start () {
        // Dictionary.Add throws on a repeated key, so each tool name may appear only once.
        toolTerms.Add("peel", 4000);
        toolTerms.Add("stick", 4001);
        toolTerms.Add("explode", 4002);
        toolTerms.Add("implode", 4003);
        toolTerms.Add("hide", 4004);
        toolTerms.Add("show", 4005);
        toolTerms.Add("transparent", 4006);
        toolTerms.Add("opaque", 4007); 
        toolTerms.Add("orbit", 4008);
        toolTerms.Add("pan", 4009);
        toolTerms.Add("zoom", 4010);
        toolTerms.Add("home", 4011);
        toolTerms.Add("label", 4012);
        toolTerms.Add("mark", 4013);
        toolTerms.Add("annotation", 4014);
        toolTerms.Add("addSlide", 4015);
        toolTerms.Add("clearSlides", 4016);
        toolTerms.Add("playSlides", 4017);
        toolTerms.Add("deleteSession", 4018);
        toolTerms.Add("saveLocally", 4019);
        toolTerms.Add("saveWeb", 4020);
        toolTerms.Add("webLink", 4021);        
        toolTerms.Add("startRecord", 4058);
        toolTerms.Add("stopRecord", 4059);
        toolTerms.Add("turnMicOff", 4060);
        toolTerms.Add("turnMicOn", 4061);
        toolTerms.Add("videoFolder", 4062);
	}

    public void ShowToolTip(string toolName, Vector2 position, bool underneath) {
        // The caller's skin is saved so that each early return and the normal exit can put it
        // back.
        GUISkin store = GUI.skin;
        GUI.skin = standardSkin;
        int frameIndex;
        // Unknown tool names log a message and draw nothing.
        if (!toolTerms.TryGetValue(toolName, out frameIndex)) {
            Debug.Log("Cannot find tool term "+toolName);
            GUI.skin = store;
            return;
        }

        CSTerm toolTipTerm = CSTermManager.GetTermByFrame(frameIndex);
        if (toolTipTerm == null)
        {
            Debug.Log("No term returned for "+frameIndex);
            GUI.skin = store;
            return;
        }
        string termLabel = toolTipTerm.GetCurrentTerm();

        // The label rect is sized exactly to the measured text, so long terms widen the tooltip
        // instead of wrapping.
        Vector2 tipSize = standardSkin.GetStyle("tooltip").CalcSize(new GUIContent(termLabel));
        
        // Both branches use the same position; only the style differs, so the style alone sets how
        // a tooltip shown above looks compared with one shown underneath.
        if(underneath) {
            GUI.Label(new Rect(position.x, position.y, tipSize.x, tipSize.y), termLabel, "tooltip");
        } else {
            GUI.Label(new Rect(position.x, position.y, tipSize.x, tipSize.y), termLabel, "tooltip_ontop");
        }
        GUI.skin = store;
    }
}
