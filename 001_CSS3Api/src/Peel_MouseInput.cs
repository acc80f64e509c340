/*
 * Enabled only while the peel button is on. A left press off the GUI on a part that is not a mark
 * starts DoPeel, which hands the parts to the peel script and drives it every frame until the
 * button is released.
 */
using System.Collections;
using System.Collections.Generic;
using CSToolManager;
using UnityEngine;

//The peel tool: drag a part (or the selected parts) away from the model; the wheel moves them in depth
public class Peel_MouseInput : MonoBehaviour
{
	public bool isPeeling;

	private DoPeel_cs peelScript;
	private ManageSelection selectionManager;
	private ToolManager_v2 toolManagerV2;

	void Awake()
	{
		peelScript = FindObjectOfType(typeof(DoPeel_cs)) as DoPeel_cs;
		selectionManager = FindObjectOfType(typeof(ManageSelection)) as ManageSelection;
		toolManagerV2 = FindObjectOfType(typeof(ToolManager_v2)) as ToolManager_v2;
		if (toolManagerV2 != null)
		{
			toolManagerV2.ButtonToggledOn += HandleToolManagerV2ButtonToggledOn;
			toolManagerV2.ButtonToggledOff += HandleToolManagerV2ButtonToggledOff;
		}
		enabled = false;
	}

	private void HandleToolManagerV2ButtonToggledOn(StandardToolButton button)
	{
		if (button.toolName == "peel")
			enabled = true;
	}

	private void HandleToolManagerV2ButtonToggledOff(StandardToolButton button)
	{
		if (button.toolName == "peel")
			enabled = false;
	}

	void Update()
	{
		if (Input.GetMouseButtonDown(0) && !MouseOverGUI.mouseOverGUI)
		{
			RaycastHit hit;
			if (Physics.Raycast(ZS_Stylus.GetCurrentRay(), out hit, MainCamera.current.farClipPlane) && hit.collider.tag != "Mark")
				StartCoroutine(DoPeel(hit.transform));
		}
	}

	private IEnumerator DoPeel(Transform picked)
	{
		List<Transform> peelUs = new List<Transform>();
		// A picked part that is in the selection takes the whole selection with it; otherwise only
		// that part moves.
		if (selectionManager != null && selectionManager.selectedObjects.Contains(picked))
			peelUs.AddRange(selectionManager.selectedObjects);
		else
			peelUs.Add(picked);

		peelScript.objectsToPeel.Clear();
		peelScript.objectsToPeel.AddRange(peelUs);
		peelScript.SetupPeel();

		Vector3 startMouse = Input.mousePosition;
		while (Input.GetMouseButton(0))
		{
			// Peeling starts after more than 3 pixels of movement; a click without moving only
			// runs SetupPeel and FinishPeel and stores no undo state.
			if (!isPeeling && Vector3.Distance(startMouse, Input.mousePosition) > 3f)
			{
				// Stored once per drag, before the first Peel call.
				transform.root.BroadcastMessage("StoreStateForUndo", SendMessageOptions.DontRequireReceiver);
				isPeeling = true;
			}
			if (isPeeling)
			{
				peelScript.Peel(Input.mousePosition, Quaternion.identity);
				float wheel = Input.GetAxis("Mouse ScrollWheel");
				if (wheel != 0)
					peelScript.zPeel(wheel);
			}
			yield return null;
		}
		// Reset before FinishPeel so the next press must move again before peeling.
		isPeeling = false;
		peelScript.FinishPeel();
	}
}
