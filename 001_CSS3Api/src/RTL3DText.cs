/*
 * Re-renders text through PersianRenderer on every GUI pass and puts the result on the assigned
 * TextMesh.
 */
using UnityEngine;

public class RTL3DText : MonoBehaviour {
    public TextMesh my3DText;
    private string renderStr;

    public string text = "RTL";

    void OnGUI() {
        renderStr = PersianRenderer.RenderStr(text);
        my3DText.text = renderStr;

    }
}
