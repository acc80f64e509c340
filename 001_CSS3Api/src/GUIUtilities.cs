/*
 * Provides a progress bar drawing helper, and sets stdSkin as the active GUI skin in its own
 * OnGUI.
 */
using UnityEngine;

public class GUIUtilities : MonoBehaviour {
    public GUISkin stdSkin;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnGUI() {
        GUI.skin = stdSkin;
    }

    public void DrawProgressBar(float percent, Vector2 position) {
        int displayPercent = (int)(percent * 100);
        string displayPercentString = displayPercent.ToString() + "%";
        GUI.Box(new Rect(position.x, position.y, 229, 22), displayPercentString, "progressBarWell");
        // percent runs 0 to 1: the clip group is percent*183 px wide over a 187 px bar, so 0.5
        // shows "50%" with 91.5 px visible, and 0.999 truncates to "99%".
        GUI.BeginGroup(new Rect(position.x + 1, position.y + 1, percent * 183, 20));
        GUI.Box(new Rect(0, 0, 187, 22), string.Empty, "progressBar");
        GUI.EndGroup();
    }
}
