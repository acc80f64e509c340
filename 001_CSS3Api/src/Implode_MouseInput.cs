/*
 * Switches itself on only while one of the five pick tools is toggled on, and keeps that tool's
 * name in tool. A pick reaches one of the three Apply methods, which store undo state and then
 * either pass the selected parts to the explode script, set their opacity, or hand them to the
 * stick script, before releasing the selection. An alt-click on implode gathers every part
 * carrying an OriginalPosition and sends them down the same stick path.
 */
using System.Collections.Generic;
using CSToolManager;
using UnityEngine;

//The tools that act on the picked parts: implode and stick send them back to their home positions (implode's
//alt-click all of them), explode sends them out (fish-eye with 1 held), transparent and opaque fade them
public class Implode_MouseInput : MonoBehaviour
{
	private static readonly string[] pickTools = { "implode", "stick", "explode", "transparent", "opaque" };
	private string tool;
	private DoStick_cs stickScript;
	private DoExplode_cs explodeScript;
	private ManageSelection selectionManager;
	private ToolManager_v2 toolManagerV2;

	void Awake()
	{
		stickScript = FindObjectOfType(typeof(DoStick_cs)) as DoStick_cs;
		explodeScript = FindObjectOfType(typeof(DoExplode_cs)) as DoExplode_cs;
		selectionManager = FindObjectOfType(typeof(ManageSelection)) as ManageSelection;
		toolManagerV2 = FindObjectOfType(typeof(ToolManager_v2)) as ToolManager_v2;
		if (toolManagerV2 != null)
		{
			toolManagerV2.ButtonToggledOn += HandleToolManagerV2ButtonToggledOn;
			toolManagerV2.ButtonToggledOff += HandleToolManagerV2ButtonToggledOff;
			toolManagerV2.ButtonAltClicked += HandleToolManagerV2ButtonAltClicked;
		}
		// Starts disabled; the ToggledOn handler enables it, and ApplyToSelected does nothing
		// while it is disabled.
		enabled = false;
	}

	private void HandleToolManagerV2ButtonToggledOn(StandardToolButton button)
	{
		// Buttons of any other tool are ignored, so tool still holds the last pick tool's name.
		if (System.Array.IndexOf(pickTools, button.toolName) < 0)
			return;
		tool = button.toolName;
		enabled = true;
	}

	private void HandleToolManagerV2ButtonToggledOff(StandardToolButton button)
	{
		// Only the tool that enabled the component can disable it; switching off an unrelated
		// button leaves it running.
		if (button.toolName == tool)
			enabled = false;
	}

	private void HandleToolManagerV2ButtonAltClicked(StandardToolButton button)
	{
		if (button.toolName == "implode")
			ImplodeAll();
	}

	public void ApplySinglePick() { ApplyToSelected(); }
	public void ApplyRectangleSelect() { ApplyToSelected(); }
	public void ApplySelectByTag() { ApplyToSelected(); }

	void ApplyToSelected()
	{
		// Returns before the undo broadcast, so an empty selection stores no undo state.
		if (!enabled || selectionManager.selectedObjects.Count == 0)
			return;
		// Undo state is stored before any part moves or fades.
		transform.root.BroadcastMessage("StoreStateForUndo", SendMessageOptions.DontRequireReceiver);
		// Any tool other than explode, transparent or opaque (that is, implode or stick) falls
		// through to Implode.
		if (tool == "explode")
		{
			explodeScript.objectsToExplode.AddRange(selectionManager.selectedObjects);
			explodeScript.Explode();
		}
		else if (tool == "transparent" || tool == "opaque")
		{
			foreach (Transform t in selectionManager.selectedObjects)
				t.GetComponent<Appearance>().opacity = tool == "opaque" ? 1f : 0.5f;
		}
		else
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
		// Cleared first so parts from an earlier call are not stuck again.
		stickScript.stickUs.Clear();
		stickScript.stickUs.AddRange(parts);
		stickScript.Stick();
	}
}
