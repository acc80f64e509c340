/*
 * Show records the mode, empties clickedOn, sizes the window (200 wide; 80 high for a button, 300
 * for a list) and starts a 0.2-second fade-in that scales the drawing around the window's top-left
 * corner. OnGUI draws the window while showList is set, and Update hides it on a left click
 * outside it. Drawing also reports the window to MouseOverGUI, so scene tools ignore clicks
 * inside.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The small options window beside a tool button (shown on an alt-click): either a list of names
/// to pick one by one plus a button for all of them, or a single action button.
/// What was picked is put in clickedOn for the tool to act on.
/// </summary>
public class ListByName_GUI : MonoBehaviour
{
	public GUISkin skin;
	public AnimationCurve fadeInCurve = AnimationCurve.EaseInOut(0f, 0.1f, 1f, 1f);
	public AnimationCurve fadeOutCurve = AnimationCurve.EaseInOut(0f, 1f, 1f, 0.1f);

	public List<string> baseNameList = new List<string>();
	public List<string> clickedOn = new List<string>();
	public string title = string.Empty;
	public string buttonText = string.Empty;
	public string emptyGroupFeedback = string.Empty;
	public bool showList;

	private bool buttonOnly;
	private Rect windowRect;
	private Vector2 scrollPos;
	private float scale = 1f;

	public void ShowNameList(Vector2 pos, string toolName)
	{
		// Sorted so the names appear in alphabetical order.
		baseNameList.Sort();
		Show(pos, false);
	}

	public void ShowButton(Vector2 pos, string toolName)
	{
		Show(pos, true);
	}

	public void HideNameList()
	{
		showList = false;
	}

	private void Show(Vector2 pos, bool onlyButton)
	{
		buttonOnly = onlyButton;
		clickedOn.Clear();
		windowRect = new Rect(pos.x, pos.y, 200f, onlyButton ? 80f : 300f);
		showList = true;
		StartCoroutine(FadeIn());
	}

	private IEnumerator FadeIn()
	{
		float time = 0f;
		while (time < 0.2f)
		{
			// The scale follows fadeInCurve over the 0.2 seconds; at time 0.1 the curve is
			// evaluated at 0.5.
			scale = fadeInCurve.Evaluate(time / 0.2f);
			yield return null;
			time += Time.deltaTime;
		}
		// Forced to 1 because the last frame of the loop stops short of the curve's end.
		scale = 1f;
	}

	void Update()
	{
		if (showList && Input.GetMouseButtonDown(0) && !Utilities.MouseInGuiRect(windowRect))
			HideNameList();
	}

	void OnGUI()
	{
		if (!showList)
			return;
		if (skin != null)
			GUI.skin = skin;
		GUIUtility.ScaleAroundPivot(new Vector2(scale, scale), new Vector2(windowRect.x, windowRect.y));

		GUI.Box(windowRect, string.Empty);
		GUILayout.BeginArea(new Rect(windowRect.x + 6f, windowRect.y + 6f, windowRect.width - 12f, windowRect.height - 12f));
		GUILayout.Label(title);

		if (!buttonOnly)
		{
			// Leaves 80 pixels for the title and the all button; a 300-high window gets a 220-high
			// list.
			scrollPos = GUILayout.BeginScrollView(scrollPos, GUILayout.Height(windowRect.height - 80f));
			if (baseNameList.Count == 0)
				GUILayout.Label(emptyGroupFeedback);
			// Walks a copy because a click removes the name from baseNameList inside the loop.
			foreach (string name in baseNameList.ToArray())
			{
				if (GUILayout.Button(name))
				{
					clickedOn.Add(name);
					baseNameList.Remove(name);
				}
			}
			GUILayout.EndScrollView();
		}

		if (GUILayout.Button(buttonText))
		{
			clickedOn.AddRange(baseNameList);
			// In button mode the window closes; in list mode it stays open with the list emptied.
			if (buttonOnly)
				HideNameList();
			else
				baseNameList.Clear();
		}
		GUILayout.EndArea();

		// Undoes the fade scaling so later GUI drawing is not scaled.
		GUI.matrix = Matrix4x4.identity;
		MouseOverGUI.CheckRectangle(windowRect);
	}
}
