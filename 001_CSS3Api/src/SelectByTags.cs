/*
 * Shows a popup list of the tags on the object under the ray from ZS_Stylus.GetCurrentRay and
 * selects every tagged object in the scene that carries all ticked tags. ShowGUI raycasts, anchors
 * this object at the hit point, fills tagList from the hit object's Tags component, sizes the box
 * and starts the scale-in animation. OnGUI then draws the box beside the anchor on each GUI pass
 * and calls UpdateSelection whenever a toggle changes, leaving the matches in
 * objectsSelectedByTags. The popup hides after a press outside it, or two seconds after opening
 * when the object has no tags.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SelectByTags : MonoBehaviour {
	private enum TagType { System, Region, Group, Tag }
	private class TagListItem {
		public string name;
		public TagType type;
		public bool isActive;
		public bool isEnabled;
		public TagListItem(string tagName) {
			name = tagName;
			type = TagType.Tag;
			isActive = false;
			isEnabled = true;
		}
	}

	public GUISkin guiSkin;
	public bool showGUI;
	public AnimationCurve fadeInCurve;
	public AnimationCurve fadeOutCurve;

	/// <summary>
	/// Rebuilt by UpdateSelection and cleared on every ShowGUI call, so it only holds matches for
	/// the current popup.
	/// </summary>
	public List<Transform> objectsSelectedByTags = new List<Transform>();

	private Transform selectedObject;
	private List<TagListItem> tagList = new List<TagListItem>();
	private Rect listArea = new Rect();
	/// <summary>
	/// guiScaleVector is the current popup scale set by the fade coroutines; guiScalePos is the
	/// GUI-space pivot, taken from the mouse when fading in.
	/// </summary>
	private Vector2 guiScaleVector, guiScalePos;


	void Awake() {

	}

	public void ShowGUI() {
		objectsSelectedByTags.Clear();

		//find object under mouse
		RaycastHit hit = new RaycastHit();
		// Only a hit within the camera's far clip distance opens the popup; a miss does nothing
		// beyond the clear above.
		if (Physics.Raycast(ZS_Stylus.GetCurrentRay(), out hit, MainCamera.current.farClipPlane)) {
			selectedObject = hit.transform;
			transform.position = hit.point;

			GetTagList();
			CalculateGUISize();
			StartCoroutine(FadeIn());

			if (tagList.Count == 0) {
				StartCoroutine(DelayThenClose());
			}
		}
	}

	public void HideGUI() {
		StartCoroutine(FadeOut());
	}

	private void GetTagList() {
		tagList.Clear();
	
		// An object without a Tags component yields an empty list, so the popup shows the "No tags
		// available" label and closes itself.
		Tags tagScript = selectedObject.GetComponent<Tags>();
		if (!tagScript) {
			return;
		}
		foreach (string sTag in tagScript.myTags) {
			tagList.Add(new TagListItem(sTag));
		}
	}

	/// <summary>
	/// Collects each distinct tag across every Tags component in the scene, removing duplicates by
	/// a linear search of the list built so far.
	/// </summary>
	private void GetTagList_Visible() {
		Tags[] tagScripts = FindObjectsOfType(typeof(Tags)) as Tags[];
		tagList.Clear();
		foreach (Tags tagScript in tagScripts) {
			foreach (string sTag in tagScript.myTags) {
				bool add = true;
				foreach (TagListItem tagItem in tagList) {
					if (sTag == tagItem.name) {
						add = false;
						break;
					}
				}
				if (add) {
					tagList.Add(new TagListItem(sTag));
				}
			}
		}
	}

	private void CalculateGUISize() {
		float maxWidth = 0;

		if (tagList.Count > 0) {
			foreach (TagListItem tagItem in tagList) {
				float width = guiSkin.GetStyle("Box").CalcSize(new GUIContent(tagItem.name)).x;
				if (width > maxWidth) {
					maxWidth = width;
				}
			}
			// Width fits the longest tag plus a 25 px margin; height is 20 px per row plus 9, so
			// three tags give 69 px.
			listArea = new Rect(0, 0, maxWidth + 25, tagList.Count * 20 + 9);
		} else {
			maxWidth = guiSkin.GetStyle("Label").CalcSize(new GUIContent("No tags available")).x;
			listArea = new Rect(0, 0, maxWidth + 25, 29);
		}
	}

	private IEnumerator DelayThenClose() {
		yield return new WaitForSeconds(2.0f);
		// Hides only if the popup is still showing, so one already closed by an outside press is
		// not faded out again.
		if (showGUI) {
			HideGUI();
		}
	}

	private IEnumerator FadeIn() {
		float time = 0;
		float duration = 0.2f;
		showGUI = true;
		// GUI y runs downward, so the mouse's screen y is flipped to get the pivot used by
		// ScaleAroundPivot.
		guiScalePos = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);

		while (time < duration) {
			float percent = time / duration;
			float val = fadeInCurve.Evaluate(percent);
			guiScaleVector = val * Vector2.one;
			yield return null;
			time += Time.deltaTime;
		}
		guiScaleVector = Vector2.one;
	}

	private IEnumerator FadeOut() {
		float time = 0;
		float duration = 0.15f;
		showGUI = true;

		while (time < duration) {
			float percent = time / duration;
			float val = fadeOutCurve.Evaluate(percent);
			guiScaleVector = val * Vector2.one;
			yield return null;
			time += Time.deltaTime;
		}
		guiScaleVector = new Vector2(0.1f, 0.1f);
		showGUI = false;
	}


	void OnGUI() {
		if (!showGUI) {
			return;
		}
		GUI.skin = guiSkin;
		Vector2 drawPos = MainCamera.current.WorldToScreenPoint(transform.position);

		GUIUtility.ScaleAroundPivot(guiScaleVector, guiScalePos);

		// The box sits 11 px left of the anchor's screen point and is centred vertically on it; y
		// is flipped because WorldToScreenPoint measures from the bottom.
		listArea.x = drawPos.x - listArea.width - 11;
		listArea.y = Screen.height - drawPos.y - 0.5f * listArea.height;

		float yPos = 0;
		float xPos = 5;

		//Box
		GUI.BeginGroup(listArea);
		GUI.Box(new Rect(0, 0, listArea.width, listArea.height), string.Empty);

		if (tagList.Count == 0) {
			GUI.Label(new Rect(xPos, yPos, listArea.width - 15, 20), "No tags available");
		} else {
			//Toggles
			foreach (TagListItem tagItem in tagList) {
				// Toggles are laid out in 20 px rows, matching the height computed in
				// CalculateGUISize.
				tagItem.isActive = GUI.Toggle(new Rect(xPos, yPos, listArea.width - 15, 20), tagItem.isActive, tagItem.name);
				yPos += 20;
			}
		}
		GUI.EndGroup();

		//update display
		if (GUI.changed) {
			// GUI.changed is raised by the toggles, so the selection is recomputed only on a user
			// change, not on every repaint.
			UpdateSelection();
		}

		//arrow
		GUI.Box(new Rect(listArea.xMax - 3, listArea.y + 0.5f * listArea.height - 7, 10, 14), string.Empty, guiSkin.GetStyle("pointer"));


		// === escape conditions ===

		if (listArea.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y))) {
			// Raises the shared flag that, for example, TrashcanGUI.Update checks before reacting
			// to a press.
			MouseOverGUI.mouseOverGUI = true;
		}

		//clicking outside window
		if ((ZS_Stylus.GetButtonPressed(0)) && !Utilities.MouseInGuiRect(listArea)) {
			// A press from ZS_Stylus.GetButtonPressed(0) outside the box dismisses the popup.
			HideGUI();
		}
	}

	/// <summary>
	/// Selection is an AND over the ticked tags: with A and B ticked, an object tagged A, B, C is
	/// added but one tagged only A is not. With nothing ticked, the list stays empty.
	/// </summary>
	private void UpdateSelection() {
		//group
		List<string> activeGroupTags = new List<string>();
		foreach (TagListItem tagItem in tagList) {
			if (!tagItem.isActive)
				continue;
			activeGroupTags.Add(tagItem.name);
		}
		objectsSelectedByTags.Clear();

		if (activeGroupTags.Count == 0) {
			return;
		}
		//compare tags
		Tags[] tagScripts = FindObjectsOfType(typeof(Tags)) as Tags[];
		foreach (Tags tagScipt in tagScripts) {
			bool passed = true;
			foreach (string sTag in activeGroupTags) {
				if (!tagScipt.myTags.Contains(sTag)) {
					passed = false;
					break;
				}
			}
			if (passed) {
				objectsSelectedByTags.Add(tagScipt.transform);
			}
		}
	}
}
