using UnityEngine;

//The mark tool: a click on a labelled part puts a mark with its label there; a click on a mark edits it
public class Mark_MouseInput : MonoBehaviour
{
	private MarkManager markManager;
	private MarkManagerGUI markManagerGUI;
	private Vector3 downPos;

	void Awake()
	{
		markManager = FindObjectOfType(typeof(MarkManager)) as MarkManager;
		markManagerGUI = FindObjectOfType(typeof(MarkManagerGUI)) as MarkManagerGUI;
		enabled = false;
	}

	void Update()
	{
		if (Input.GetMouseButtonDown(0))
			downPos = Input.mousePosition;

		if (!Input.GetMouseButtonUp(0) || MouseOverGUI.mouseOverGUI || Vector3.Distance(downPos, Input.mousePosition) > 5f)
			return;

		RaycastHit hit;
		if (!Physics.Raycast(ZS_Stylus.GetCurrentRay(), out hit, MainCamera.current.farClipPlane))
			return;

		if (hit.collider.tag == "Mark")
		{
			markManagerGUI.setMarkToEdit(hit.transform.GetComponent<Mark>());
			return;
		}

		transform.root.BroadcastMessage("StoreStateForUndo", SendMessageOptions.DontRequireReceiver);
		Mark mark = markManager.CreateMark(hit);
		if (mark != null)
			markManagerGUI.setMarkToEdit(mark);
	}
}
