using UnityEngine;

//A notification window with a close button; it also closes when its lifespan is over (if it has one)
public class DisplayClosableNotification_cs : DisplayNotification_cs
{
	void Awake()
	{
		mySize = new Vector2(250f, 80f);
	}

	protected override void OnGUI()
	{
		if (skin != null)
			GUI.skin = skin;
		GUI.depth = 0;
		Rect r = new Rect(myPos.x, myPos.y, mySize.x, mySize.y);
		GUI.Box(r, string.Empty);
		GUI.Label(new Rect(r.x + 8f, r.y + 8f, r.width - 16f, r.height - 40f), displayText);
		if (GUI.Button(new Rect(r.x + r.width - 68f, r.y + r.height - 28f, 60f, 22f), "Close"))
			Close();
		MouseOverGUI.CheckRectangle(r);
	}
}
