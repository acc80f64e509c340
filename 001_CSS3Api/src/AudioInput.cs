/*
 * Builds a list of audio input choices from the capture plugin, restores the saved choice from
 * PlayerPrefs, and draws it as a combo box that saves any new pick. Awake runs Initialize, so the
 * list and selection exist before DrawAudioInputComboBox indexes the list with the combo box's
 * current index. Index 0 always means "none" and index i+1 is device i, a mapping that both the
 * public field and the stored preference follow.
 */
using UnityEngine;

public class AudioInput : MonoBehaviour {

    public int selectedAudioInputIndex = 0;

    private GUIContent[] comboBoxList;
    private ComboBox comboBoxControl = new ComboBox();
    private GUIStyle listStyle2 = new GUIStyle();


    void Awake() {
        Initialize();
    }

    public void Initialize() {
        // parse the avi audio input device names
        int num = AVProMovieCapture.GetNumAVIAudioInputDevices();
        // Slot 0 is reserved for "none", so the array has one more entry than there are devices;
        // with two devices the valid indices are 0, 1 and 2.
        comboBoxList = new GUIContent[num + 1];
        if (num > 0) {
            comboBoxList[0] = new GUIContent("none");
            for (int i = 0; i < num; i++) {
                // Each device gets a fresh buffer with 1024 capacity, which the native call fills
                // with that device's name.
                System.Text.StringBuilder sb = new System.Text.StringBuilder(1024);
                if (AVProMovieCapture.GetAVIAudioInputDeviceName(i, sb)) {
                    comboBoxList[i + 1] = new GUIContent(sb.ToString());
                }
            }
        }
        else {
            comboBoxList[0] = new GUIContent("none");
        }

        if (PlayerPrefs.HasKey("AudioInput")) {
            selectedAudioInputIndex = PlayerPrefs.GetInt("AudioInput");
            // A saved index that no longer fits the list, for example 3 when only one device
            // remains (length 2), falls back to 0, meaning none.
            if (selectedAudioInputIndex < 0 || selectedAudioInputIndex >= comboBoxList.Length) {
                selectedAudioInputIndex = 0;
            }
            // Keeps the combo box's shown item in step with the public index.
            comboBoxControl.SetSelectedItemIndex(selectedAudioInputIndex);
        }
        else if (num > 0) {
            // assume by default we want to capture the first audio device
            selectedAudioInputIndex = 1;
            comboBoxControl.SetSelectedItemIndex(1);
        }
        else {
            selectedAudioInputIndex = 0;
            comboBoxControl.SetSelectedItemIndex(0);
        }

        // style setup
        listStyle2.normal.textColor = Color.white;
        Texture2D tempTex = new Texture2D(2, 2);

        listStyle2.hover.background = listStyle2.onHover.background = tempTex;
        listStyle2.padding.left = listStyle2.padding.right = listStyle2.padding.top = listStyle2.padding.bottom = 4;

    }


    void Update() {
    }

    public void DrawAudioInputComboBox(Vector2 position) {
        int selectedItemIndex = comboBoxControl.GetSelectedItemIndex();
        // List draws the control and returns the possibly changed index; the label shown on the
        // button is the text of the currently selected entry.
        selectedItemIndex = comboBoxControl.List(new Rect(position.x, position.y, 200, 30), (comboBoxList[selectedItemIndex]).text, comboBoxList, "button", "InsetBox", "DropDownList");

        // PlayerPrefs is written only when the choice changes, and Initialize reads the same
        // "AudioInput" key on the next start.
        if (selectedAudioInputIndex != selectedItemIndex) {
            selectedAudioInputIndex = selectedItemIndex;
            Debug.Log(selectedItemIndex);
            PlayerPrefs.SetInt("AudioInput", selectedItemIndex);
        }
    }
}
