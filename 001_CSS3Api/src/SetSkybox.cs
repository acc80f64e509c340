/*
 * Draws a 200-pixel panel on the right listing ManageSkybox's materials as preview buttons, and
 * clicking one applies it. "Done" stores the current skybox name in CSDataManager.currentData,
 * unhides the data manager's GUI and disables this component.
 */
using UnityEngine;

public class SetSkybox : MonoBehaviour {

	public GUISkin skin;
	
	DataManger dataManager;
	
	ManageSkybox manageSkybox;
	float width = 200f;
	
	void Start () {
		dataManager = GetComponent<DataManger>();
		manageSkybox = FindObjectOfType(typeof(ManageSkybox)) as ManageSkybox;
	}
	
	void OnGUI () {
		GUI.skin = skin;
		GUILayout.BeginArea(new Rect(Screen.width - width, 30, width, Screen.height-30), "Set Skybox", "box");
		GUILayout.Space(40);
		foreach (Material m in manageSkybox.skyboxes)
		{
            GUILayout.Box(string.Empty, "BlackButtonBG", GUILayout.Height(100));
            Rect r = GUILayoutUtility.GetLastRect();
            // The preview is the material's "_FrontTex" texture, inset 10 pixels inside the box.
            Texture t = m.GetTexture("_FrontTex");
            GUI.DrawTexture(new Rect(r.x + 10, r.y + 10, r.width - 20, r.height - 20), t);
            if (GUI.Button(r, string.Empty, "BlackButtonStroke"))
            {
                manageSkybox.SetSkybox(m);
            }
		}
		
		GUILayout.FlexibleSpace();
		
		if (GUILayout.Button("Done"))
		{
			dataManager.hideGUI = false;
			CSDataManager.currentData.skyboxName = manageSkybox.GetCurrentSkyboxName();
			GetComponent<SetSkybox>().enabled = false;
		}
		
		GUILayout.EndArea();
		
		// Any cursor x within the panel's width from the right edge marks the mouse as over the
		// GUI.
		if (Input.mousePosition.x > Screen.width - width)
		{
			MouseOverGUI.mouseOverGUI = true;
		}
		
	}
}
