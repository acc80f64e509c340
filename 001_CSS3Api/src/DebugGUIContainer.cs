/*
 * Each GUI pass applies the skin, then has the sibling DrawLoadContentSubmenu draw inside a fixed
 * 350x400 box whose top-left corner is at (200, 200).
 */
using UnityEngine;

public class DebugGUIContainer : MonoBehaviour {
    public GUISkin skin;
    public Vector2 offset;
    public Vector2 size;
    DrawLoadContentSubmenu loadContent;
    
    // Use this for initialization
	void Start () {
        loadContent = GetComponent<DrawLoadContentSubmenu>();
	}
	
	void OnGUI () {
        GUI.skin = skin;
        var bounds = new Rect(200, 200, 350, 400);
            GUI.BeginGroup(bounds, string.Empty, "box");
            loadContent.Draw(bounds);
        GUI.EndGroup();
	}
}
