/*
 * Switched on and off by the label button's toggle events. While on, Update casts the pointer ray
 * each frame and stores the label of the part hit, and OnGUI draws that label in a box beside the
 * mouse. An alt-click on the label button enables the label editor.
 */
using CSToolManager;
using UnityEngine;

//The label tool: shows the label of the part under the mouse; an alt-click on the tool edits the labels
public class ObjectLabel_2d : MonoBehaviour
{
	public GUISkin skin;

	private ToolManager_v2 toolManagerV2;
	private objectLabel_Edit labelEditor;
	private SessionManager sessionManager;
	private string currentLabel = string.Empty;

	void Awake()
	{
		labelEditor = FindObjectOfType(typeof(objectLabel_Edit)) as objectLabel_Edit;
		sessionManager = FindObjectOfType(typeof(SessionManager)) as SessionManager;
		toolManagerV2 = FindObjectOfType(typeof(ToolManager_v2)) as ToolManager_v2;
		if (toolManagerV2 != null)
		{
			toolManagerV2.ButtonToggledOn += HandleToolManagerV2ButtonToggledOn;
			toolManagerV2.ButtonToggledOff += HandleToolManagerV2ButtonToggledOff;
			toolManagerV2.ButtonAltClicked += HandleToolManagerV2ButtonAltClicked;
		}
		enabled = false;
	}

	private void HandleToolManagerV2ButtonToggledOn(StandardToolButton button)
	{
		if (button.toolName == "label")
			enabled = true;
	}

	private void HandleToolManagerV2ButtonToggledOff(StandardToolButton button)
	{
		if (button.toolName == "label")
			enabled = false;
	}

	private void HandleToolManagerV2ButtonAltClicked(StandardToolButton button)
	{
		if (button.toolName == "label" && labelEditor != null)
			labelEditor.enabled = true;
	}

	void Update()
	{
		// Cleared first so nothing is drawn when the mouse is over a GUI, the ray misses, or the
		// part has no ObjectLabel.
		currentLabel = string.Empty;
		RaycastHit hit;
		if (MouseOverGUI.mouseOverGUI || !Physics.Raycast(ZS_Stylus.GetCurrentRay(), out hit, MainCamera.current.farClipPlane))
			return;

		ObjectLabel label = hit.transform.GetComponent<ObjectLabel>();
		if (label == null)
			return;
		currentLabel = label.primaryLabel;

		// a label the user gave this part in this language wins
		if (sessionManager != null && sessionManager.currentSession != null)
		{
			// The loop does not break, so when several custom labels match, the last one in the
			// list wins.
			foreach (CustomLabel custom in sessionManager.currentSession.customLabels)
			{
				// Matched by GameObject name, so parts sharing a name share their custom labels.
				if (custom.objectName == hit.transform.gameObject.name && custom.language == CSTermManager.currentLanguage)
					currentLabel = custom.customLabel;
			}
		}
	}

	void OnGUI()
	{
		if (currentLabel.Length == 0)
			return;
		if (skin != null)
			GUI.skin = skin;
		Vector2 mouse = Utilities.MouseInGUICoordinates();
		Vector2 size = GUI.skin.label.CalcSize(new GUIContent(currentLabel));
		// The box sits 16 pixels right of the pointer and is 12 wider and 6 taller than the text;
		// the label is inset by 6 and 3, centering it. Text of 100 by 20 gives a 112 by 26 box
		// with the label at mouse x + 22.
		GUI.Box(new Rect(mouse.x + 16f, mouse.y, size.x + 12f, size.y + 6f), string.Empty);
		GUI.Label(new Rect(mouse.x + 22f, mouse.y + 3f, size.x, size.y), currentLabel);
	}
}
