using UnityEngine;

namespace CSToolManager
{
	/// <summary>
	/// A tool button of the left dock. It toggles its tool on and off through its ToolManager_v2;
	/// a click with Alt held asks for the tool's options instead.
	/// </summary>
	public class StandardToolButton
	{
		public enum ToolCatagory { camera, dissect, label }

		public string toolName;
		public ToolCatagory toolCatagory;
		public bool isActive;
		public bool isHidden;
		public bool isEnabled = true;

		private ToolManager_v2 manager;
		private Vector2 lastPos;

		public StandardToolButton(ToolManager_v2 owner, string name, ToolCatagory catagory)
		{
			manager = owner;
			toolName = name;
			toolCatagory = catagory;
		}

		public void DrawButton()
		{
			DrawButton(lastPos);
		}

		public void DrawButton(Vector2 pos)
		{
			lastPos = pos;
			bool guiEnabled = GUI.enabled;
			GUI.enabled = guiEnabled && isEnabled;

			// the tooltip is the tool name: the dock shows the tool's tooltip from it
			bool state = GUI.Toggle(new Rect(pos.x, pos.y, 26, 30), isActive, new GUIContent(toolName, toolName), toolName);
			if (state != isActive)
			{
				if (Input.GetKey("left alt") || Input.GetKey("right alt"))
					manager.AltClick(this);
				else if (state)
					manager.ToggleOn(this);
				else
					manager.ToggleOff(this);
			}
			GUI.enabled = guiEnabled;
		}

		//the button's position on the screen (the dock slides sideways)
		public Vector2 GetAbsPos()
		{
			return new Vector2(lastPos.x + manager.GetDockOffset(), lastPos.y);
		}
	}
}
