/*
 * Shows a quit confirmation under the dock's quit icon that grows and fades in from a tenth of its
 * size. Show starts PopOut, and Cancel or a left click outside the box starts ShrinkIn. Both run
 * InterpolateGUIVariables, which eases the shared scale and color that OnGUI applies every frame.
 * guiState decides whether anything draws and whether outside clicks count.
 */
using UnityEngine;
using System.Collections;

public class DrawQuit : MonoBehaviour
{
	//----------------------------------
	//STRUCTS
	//----------------------------------
	
	enum GuiState
	{
		hidden,
		popping,
		shrinking,
		shown
	};
	
	//----------------------------------
	//PUBLIC VARIABLES
	//----------------------------------
	
	public GUISkin stdSkin;
	
	//----------------------------------
	//PRIVATE VARIABLES
	//----------------------------------
	
	Rect actualWindowRect;
	Vector2 guiScaleVector = new Vector2(0.1f, 0.1f);
	Vector2 guiScalePos = Vector2.zero;
	Color guiColor = new Color(1f,1f,1f,0f);
	AnimationCurve scaleCurve;
	DrawUpperRightDock rightDock;
	/// <summary>
	/// Defaults to hidden, so nothing draws until Show runs.
	/// </summary>
	GuiState guiState;
	
	//----------------------------------
	//LIFETIME FUNCTIONS
	//----------------------------------
	// Use this for initialization
	void Awake()
	{
		rightDock = GetComponent<DrawUpperRightDock>();
		scaleCurve = AnimationCurve.EaseInOut(0f, 0f, 1f, 1f);
	} // END Awake().

	// Update is called once per frame
	void Update ()
	{
		// An outside click counts only in the shown state, so clicks during either animation start
		// no shrink.
		if(guiState == GuiState.shown && Input.GetMouseButtonDown(0) && !Utilities.MouseInGuiRect(actualWindowRect))
		{
			StartCoroutine(ShrinkIn());
		}
	} // END Update().
	
	void OnGUI()
	{
		if(guiState == GuiState.hidden)
			return;
		GUI.skin = stdSkin;
		GUI.depth = 7;
		// Scales the GUI around the pivot taken when the animation began, so the box grows out of
		// the icon.
		GUIUtility.ScaleAroundPivot(guiScaleVector, guiScalePos);
		GUI.color = guiColor;
		float centerScreen = rightDock.GetQuitIconCenter();
		Vector2 guiPivot = new Vector2(centerScreen,23f);
		// With the icon center at 600, the box spans x 386 to 621 and y 33 to 128, and the tick
		// above it is centered on 600.
		actualWindowRect = new Rect(guiPivot.x - 214f, guiPivot.y + 10, 235f, 95f);
		GUI.Box(actualWindowRect,string.Empty);
		GUI.Box(new Rect(guiPivot.x - 12f,guiPivot.y,24,13),string.Empty, "box_upperTick");
		Rect buttonArea = new Rect(actualWindowRect.x + 10, actualWindowRect.y + 10, actualWindowRect.width - 20, actualWindowRect.height - 15);
		GUILayout.BeginArea(buttonArea);
		GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4542, CSTermManager.currentLanguage, "Confirm Quit?"), "title");
		GUILayout.Space(3);
		if(GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4543, CSTermManager.currentLanguage, "Yes, close the application")))
		{
			Application.Quit();
		}
		if(GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4544, CSTermManager.currentLanguage, "Cancel")))
		{
			StartCoroutine(ShrinkIn());
		}
		GUILayout.EndArea();
		
		MouseOverGUI.CheckRectangle(actualWindowRect);
		
	} // END OnGUI().
	
	//----------------------------------
	//FUNCTIONS
	//----------------------------------
	
	//Call this function to make the gui appear on screen from the quit button
	public void Show()
	{
		StartCoroutine(PopOut());
	}
	
	//----------------------------------
	//COROUTINES
	//----------------------------------
	
	IEnumerator PopOut()
	{
		guiState = GuiState.popping;
		yield return StartCoroutine(InterpolateGUIVariables(Vector2.one, Color.white));
		guiState = GuiState.shown;
	}
	
	IEnumerator ShrinkIn()
	{
		guiState = GuiState.shrinking;
		// Targets the same 0.1 scale and zero alpha as the field defaults, so the next Show
		// animates the same way.
		yield return StartCoroutine(InterpolateGUIVariables(new Vector2(0.1f,0.1f), new Color(1f,1f,1f,0f)));
		guiState = GuiState.hidden;
	}
	
	IEnumerator InterpolateGUIVariables(Vector2 finalSize, Color finalColor)
	{
		float time = 0f;
		float duration = 0.25f;
		// Starts from the current values, not from fixed endpoints.
		Vector2 initialSize = guiScaleVector;
		Color initialColor = guiColor;
		
		float centerScreen = rightDock.GetQuitIconCenter();
		guiScalePos = new Vector2(centerScreen,23f);
		
		while(time < duration)
		{
			// At 0.125 s percent is 0.5, which the ease-in-out curve maps to 0.5, halfway between
			// the two sizes.
			float percent = time/duration;
			guiScaleVector = Vector2.Lerp(initialSize, finalSize, scaleCurve.Evaluate(percent));
			guiColor = Color.Lerp(initialColor, finalColor, scaleCurve.Evaluate(percent));
			yield return null;
			time += Time.deltaTime;
		}
		
		// The loop ends before percent reaches 1, so the end values are set exactly here.
		guiScaleVector = finalSize;
		guiColor = finalColor;
	}
}
