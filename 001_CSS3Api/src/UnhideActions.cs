/*
 * Works as a one-shot button: toggling show on stores undo state, brings back every hidden part,
 * then forces the button off again.
 */
using System.Collections.Generic;
using CSToolManager;
using UnityEngine;

//The show tool: brings back the hidden parts
public class UnhideActions : MonoBehaviour
{
	private ToolManager_v2 toolManagerV2;

	void Awake()
	{
		toolManagerV2 = FindObjectOfType(typeof(ToolManager_v2)) as ToolManager_v2;
		if (toolManagerV2 != null)
			toolManagerV2.ButtonToggledOn += HandleToolManagerV2ButtonToggledOn;
	}

	private void HandleToolManagerV2ButtonToggledOn(StandardToolButton button)
	{
		if (button.toolName == "show")
		{
			transform.root.BroadcastMessage("StoreStateForUndo", SendMessageOptions.DontRequireReceiver);
			UnhideAll();
			toolManagerV2.ForceButtonOff(button);
		}
	}

	public void UnhideAll()
	{
		// All groups are flattened into one list before the hidden list is cleared at the end.
		List<GameObject> hidden = new List<GameObject>();
		foreach (List<GameObject> group in HiddenObjectManager.lastHiddenObjects)
			hidden.AddRange(group);

		foreach (GameObject go in hidden)
		{
			// Entries destroyed since they were hidden are skipped.
			if (go == null)
				continue;
			// Parts with an Appearance are restored through its coroutine; others are simply
			// reactivated.
			Appearance appearance = go.GetComponent<Appearance>();
			if (appearance != null)
				StartCoroutine(appearance.RestoreFromHidden());
			else
				go.active = true;
		}
		HiddenObjectManager.ClearHiddenObjectList();
	}
}
