/*
 * Draws an empty box of windowSize centred on the screen, with a corner button whose click is
 * ignored and a footer box, placed at the same offsets MainMenuGUI uses for its footer.
 */
using UnityEngine;

public class MainMenuContainer_ForDebug : MonoBehaviour {
	
	public GUISkin skin;
	public Vector2 windowSize = new Vector2(800, 800);

	
	void OnGUI() {
		Vector2 screenPos = new Vector2(0.5f * (Screen.width - windowSize.x), 0.5f * (Screen.height - windowSize.y));
		GUI.skin = skin;
		GUI.depth = 10;
		
		GUI.BeginGroup(new Rect(screenPos.x, screenPos.y, windowSize.x, windowSize.y), string.Empty, "box");
	
		GUI.Button(new Rect(windowSize.x - 44, windowSize.y - 44, 40, 40), string.Empty);
		GUI.Box(new Rect(windowSize.x - 257, windowSize.y - 37, 215, 33), string.Empty, "csText");

		GUI.EndGroup();
	}
}
