using System.Collections.Generic;
using CSToolManager;
using UnityEngine;

//The implode tool: sends the picked parts (or all of them) back to their home positions
public class Implode_MouseInput : MonoBehaviour
{
	private DoStick_cs stickScript;
	private ManageSelection selectionManager;
	private ToolManager_v2 toolManagerV2;

	void Awake()
	{
		stickScript = FindObjectOfType(typeof(DoStick_cs)) as DoStick_cs;
		selectionManager = FindObjectOfType(typeof(ManageSelection)) as ManageSelection;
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
		if (button.toolName == "implode")
			enabled = true;
	}

	private void HandleToolManagerV2ButtonToggledOff(StandardToolButton button)
	{
		if (button.toolName == "implode")
			enabled = false;
	}

	private void HandleToolManagerV2ButtonAltClicked(StandardToolButton button)
	{
		if (button.toolName == "implode")
			ImplodeAll();
	}

	public void ApplySinglePick() { ImplodeSelected(); }
	public void ApplyRectangleSelect() { ImplodeSelected(); }
	public void ApplySelectByTag() { ImplodeSelected(); }

	void ImplodeSelected()
	{
		if (!enabled || selectionManager.selectedObjects.Count == 0)
			return;
		transform.root.BroadcastMessage("StoreStateForUndo", SendMessageOptions.DontRequireReceiver);
		Implode(selectionManager.selectedObjects);
		selectionManager.DoneWithSelection();
	}

	public void ImplodeAll()
	{
		List<Transform> all = new List<Transform>();
		OriginalPosition[] originalPositions = FindObjectsOfType(typeof(OriginalPosition)) as OriginalPosition[];
		foreach (OriginalPosition op in originalPositions)
			all.Add(op.transform);
		Implode(all);
	}

	void Implode(List<Transform> parts)
	{
		stickScript.stickUs.Clear();
		stickScript.stickUs.AddRange(parts);
		stickScript.Stick();
	}
}
