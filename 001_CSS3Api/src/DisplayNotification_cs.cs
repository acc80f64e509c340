/*
 * Draws a notification window at myPos with size mySize. When dieOfOldAge is set, Update counts
 * lifespan down by each frame's time, and Close removes the window's transform from
 * ManageNotifications_cs's standardNotifications list and destroys the object. OnGUI is virtual,
 * so a subclass can draw its own window.
 */
using UnityEngine;

//A notification window; ManageNotifications_cs stacks it in the corner. It closes when its lifespan is over.
public class DisplayNotification_cs : MonoBehaviour
{
	public GUISkin skin;
	public string displayText = string.Empty;
	public float lifespan = 5f;
	public bool dieOfOldAge = true;
	public Vector2 myPos;
	public Vector2 mySize = new Vector2(250f, 60f);

	void Update()
	{
		if (!dieOfOldAge)
			return;
		lifespan -= Time.deltaTime;
		// A lifespan of 5 at 60 frames a second closes after about 300 frames.
		if (lifespan <= 0f)
			Close();
	}

	protected virtual void OnGUI()
	{
		if (skin != null)
			GUI.skin = skin;
		GUI.depth = 0;
		Rect r = new Rect(myPos.x, myPos.y, mySize.x, mySize.y);
		GUI.Box(r, string.Empty);
		GUI.Label(new Rect(r.x + 8f, r.y + 8f, r.width - 16f, r.height - 16f), displayText);
		MouseOverGUI.CheckRectangle(r);
	}

	protected void Close()
	{
		ManageNotifications_cs manager = FindObjectOfType(typeof(ManageNotifications_cs)) as ManageNotifications_cs;
		if (manager != null)
			manager.standardNotifications.Remove(transform);
		Destroy(gameObject);
	}
}
