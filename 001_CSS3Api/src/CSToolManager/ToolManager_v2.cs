/*
 * Keeps the left dock's tool buttons in a list for order and a dictionary for lookup by name, all
 * created in Awake. At most one button is active: ToggleOn forces every active button off, raising
 * ButtonToggledOff for each, before it marks the new one and raises ButtonToggledOn. The buttons
 * call back into ToggleOn, ToggleOff and AltClick when clicked, and TriggerToolByKey reaches
 * ToggleOn by name. Hiding or disabling a category or a single tool also forces those buttons off,
 * so listeners always get an off event.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CSToolManager
{
	/// <summary>
	/// Owns the tool buttons of the left dock. One tool is on at a time; the tools listen to
	/// the events to switch themselves on and off and to show their options on an alt-click.
	/// </summary>
	public class ToolManager_v2 : MonoBehaviour
	{
		/// <summary>
		/// Each event is null without listeners and is raised only after isActive is updated, so
		/// handlers see the new state.
		/// </summary>
		public delegate void ButtonEvent(StandardToolButton button);
		public event ButtonEvent ButtonToggledOn;
		public event ButtonEvent ButtonToggledOff;
		public event ButtonEvent ButtonAltClicked;

		public List<StandardToolButton> buttonList = new List<StandardToolButton>();
		/// <summary>
		/// Keyed by tool name; Add throws on a duplicate, so the names in Awake must be unique.
		/// </summary>
		public Dictionary<string, StandardToolButton> buttons = new Dictionary<string, StandardToolButton>();

		private DrawLeftDock leftDock;

		/// <summary>
		/// Fifteen buttons: four camera, eight dissect and three label.
		/// </summary>
		void Awake()
		{
			AddButtons(StandardToolButton.ToolCatagory.camera, "orbit", "pan", "zoom", "home");
			AddButtons(StandardToolButton.ToolCatagory.dissect, "peel", "stick", "explode", "implode", "hide", "show", "transparent", "opaque");
			AddButtons(StandardToolButton.ToolCatagory.label, "label", "mark", "annotation");
		}

		private void AddButtons(StandardToolButton.ToolCatagory catagory, params string[] names)
		{
			foreach (string name in names)
			{
				StandardToolButton button = new StandardToolButton(this, name, catagory);
				buttonList.Add(button);
				buttons.Add(name, button);
			}
		}

		public float GetDockOffset()
		{
			// While no DrawLeftDock exists the search repeats on every call and the offset is 0.
			if (leftDock == null)
				leftDock = FindObjectOfType(typeof(DrawLeftDock)) as DrawLeftDock;
			return leftDock != null ? leftDock.GetXOffset() : 0f;
		}

		public void ToggleOn(StandardToolButton button)
		{
			// A hidden or disabled button never turns on, and an already active one raises no
			// second event.
			if (button.isActive || button.isHidden || !button.isEnabled)
				return;
			// The old tool's off event comes first: pressing "pan" while "orbit" is on gives
			// Off(orbit), then On(pan).
			foreach (StandardToolButton other in buttonList)
			{
				if (other.isActive)
					ForceButtonOff(other);
			}
			button.isActive = true;
			if (ButtonToggledOn != null)
				ButtonToggledOn(button);
		}

		public void ToggleOff(StandardToolButton button)
		{
			ForceButtonOff(button);
		}

		public void ForceButtonOff(StandardToolButton button)
		{
			// Turning off an inactive button does nothing and raises no event.
			if (!button.isActive)
				return;
			button.isActive = false;
			if (ButtonToggledOff != null)
				ButtonToggledOff(button);
		}

		public void AltClick(StandardToolButton button)
		{
			if (ButtonAltClicked != null)
				ButtonAltClicked(button);
		}

		public void TriggerToolByKey(string toolName)
		{
			StandardToolButton button = GetButtonByName(toolName);
			// Unknown names are ignored.
			if (button != null)
				ToggleOn(button);
		}

		public StandardToolButton GetButtonByName(string toolName)
		{
			StandardToolButton button;
			// On a miss, TryGetValue leaves button null; a null name throws instead.
			buttons.TryGetValue(toolName, out button);
			return button;
		}

		public bool IsButtonActive(string toolName)
		{
			StandardToolButton button = GetButtonByName(toolName);
			return button != null && button.isActive;
		}

		public void DissectButtonsHidden(bool hidden)
		{
			SetHidden(StandardToolButton.ToolCatagory.dissect, hidden);
		}

		public void LabelButtonsHidden(bool hidden)
		{
			SetHidden(StandardToolButton.ToolCatagory.label, hidden);
		}

		public void SpecificToolHidden(string toolName, bool hidden)
		{
			StandardToolButton button = GetButtonByName(toolName);
			if (button == null)
				return;
			// Unhiding does not turn the tool back on.
			button.isHidden = hidden;
			if (hidden)
				ForceButtonOff(button);
		}

		public void EnableDissectButtons(bool enable)
		{
			SetEnabled(StandardToolButton.ToolCatagory.dissect, enable);
		}

		public void EnableLabelButtons(bool enable)
		{
			SetEnabled(StandardToolButton.ToolCatagory.label, enable);
		}

		private void SetHidden(StandardToolButton.ToolCatagory catagory, bool hidden)
		{
			foreach (StandardToolButton button in buttonList)
			{
				if (button.toolCatagory == catagory)
					SpecificToolHidden(button.toolName, hidden);
			}
		}

		private void SetEnabled(StandardToolButton.ToolCatagory catagory, bool enable)
		{
			foreach (StandardToolButton button in buttonList)
			{
				if (button.toolCatagory != catagory)
					continue;
				// Enabling again does not restore a tool that was forced off.
				button.isEnabled = enable;
				if (!enable)
					ForceButtonOff(button);
			}
		}
	}
}
