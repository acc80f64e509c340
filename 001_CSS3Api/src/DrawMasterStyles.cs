/*
 * Draws a fixed-position immediate-mode GUI showcase of the styles in one assigned skin. Update
 * animates a progress value back and forth between 0 and 1, and OnGUI redraws three panels each
 * pass: text styles, a box with edge ticks, and standard controls that include the animated
 * progress bar. Control states live in private fields, because each GUI call only reports the
 * value for the current pass and it must be fed back in on the next one.
 */
using UnityEngine;

public class DrawMasterStyles : MonoBehaviour 
{
	public	GUISkin		stdSkin;

	public	Vector2		offset;
	public	Vector2		size;
	
	// GUI state vars, simply for display
	private bool 	button1State, 	button2State, button3State, button4State;
	/// <summary>
	/// Slider values start at 0, the low end of the 0 to 1 range the sliders are drawn with.
	/// </summary>
	private float 	h_sliderState,	v_sliderState;
	private float 	h_scrollbarValue, v_scrollbarValue;
	private float	spinnerVal;
	private Vector2	scrollviewPos;
	
	private string	textFieldStr = "Text Field";
	private string	textAreaStr	= "Text Area";
	
	// variables controlling the progress bar. They wax and wane so you can see how everything plays together.
	private float statusBarPercent = 0.54345f;
	/// <summary>
	/// The direction flag for statusBarPercent, flipped by Update when the value reaches either
	/// end.
	/// </summary>
	bool		countUp = true;
	
	
	//###################################################################
	void Update()
	{
		float temp = statusBarPercent;
		if ( countUp == true )
		{
			// The rate is 0.1 per second, so a full sweep from 0 to 1 takes about 10 seconds
			// whatever the frame rate.
			temp += Time.deltaTime * 0.1f;
		}
		else
		{
			temp -= Time.deltaTime * 0.1f;
		}
		
		// An overshoot is clamped to the end it passed and the direction reverses, so the value
		// never leaves 0 to 1. For example, 0.99 plus 0.02 gives 1.0 and starts the count down.
		if ( temp > 1.0f )
		{
			statusBarPercent = 1.0f;
			countUp = false;
		}
		else if ( temp < 0.0f )
		{
			statusBarPercent = 0.0f;
			countUp = true;
		}
		else
		{
			statusBarPercent = temp;
		}
	}
	
	//###################################################################
	void OnGUI()
	{
		// The skin is assigned at the start of every OnGUI pass, so every named style used below
		// is looked up in stdSkin.
		GUI.skin = stdSkin;
		
		DrawWindow_TextStyles();
		
		DrawBoxWithTicks();
		
		DrawStdInterfaceStuff();
	}
	
	//###################################################################
	void DrawStdInterfaceStuff()
	{
		Rect 	boxRect = new Rect(425, 223, 300, 600);
		GUI.Box(boxRect, "Sandard Elements");
		
		// The content area sits 10 px in from each side and 30 px down, which clears the box
		// title. For a box at 425,223 sized 300 by 600, that gives 435,253 sized 280 by 560.
		Rect	contentsRect = new Rect (boxRect.x + 10, boxRect.y + 30, boxRect.width - 20, boxRect.height - 40);
		GUI.BeginGroup( contentsRect );
		
			// The toggle rect is sized to the button style's measured text size so the button fits
			// its label exactly.
			Vector2 sizeOfButton = stdSkin.GetStyle("button").CalcSize( new GUIContent("Button") );
			button1State = GUI.Toggle( new Rect (0, 10, sizeOfButton.x, sizeOfButton.y), button1State, "Button", "button" );
			
			sizeOfButton = stdSkin.GetStyle("button").CalcSize( new GUIContent("Button with well") );
			// The well is drawn first at the same rect, so the toggle drawn next appears on top of
			// it.
			GUI.Box( new Rect (90, 10, sizeOfButton.x, sizeOfButton.y), "", "ButtonWell");
			button2State = GUI.Toggle( new Rect (90, 10, sizeOfButton.x, sizeOfButton.y), button2State, "Button with well", "button" );
			
			h_sliderState = GUI.HorizontalSlider( new Rect(10, 45, 200, 12), h_sliderState, 0.0f, 1.0f);
			v_sliderState = GUI.VerticalSlider( new Rect(225, 2, 12, 200), v_sliderState, 0.0f, 1.0f);
			
			button3State = GUI.Toggle( new Rect (10, 61, 90, 20), button3State, "Subtle Button", "SubtleButton" );
			button4State = GUI.Toggle( new Rect (103, 61, 103, 17), button4State, "Toggle Switch" );
			
			textFieldStr = GUI.TextField( new Rect (0, 83, 200, 24), textFieldStr );
			textAreaStr = GUI.TextArea( new Rect (0, 116, 200, 70), textAreaStr );
			
			// Each scrollbar has a thumb size of 1 within a 0 to 10 range.
			h_scrollbarValue = GUI.HorizontalScrollbar( new Rect (0, 195, 200, 11) , h_scrollbarValue, 1.0f, 0.0f, 10.0f );
			v_scrollbarValue = GUI.VerticalScrollbar( new Rect (250, 0, 11, 200) , v_scrollbarValue, 1.0f, 0.0f, 10.0f );
			
			// The 100 by 100 viewport shows a 200 by 200 content rect, so the view can scroll on
			// both axes.
			scrollviewPos = GUI.BeginScrollView( new Rect (0, 216, 100, 100), scrollviewPos, new Rect (0, 0, 200, 200) );
				GUI.Label(new Rect (5, 0, 189, 189), "A scroll box. Pretty rad, I know. Got to add a  bunch of text so it can see how it fits inside the scroll view. I like sunny day. I like sunny days and climbing up at Lumpy. Hell, I like sunny days of climbing anywhere. I do not like lightening. In my opinion, lightening sucks.");
			GUI.EndScrollView();			
				
			GUI.BeginGroup( new Rect(107, 216, 162, 100), "", "InsetBox" );
				GUI.Label( new Rect (3, 3, 150, 20), "This is an inset box"); 
			GUI.EndGroup(); 
				
			GUI.Box( new Rect (0, 328, 270, 60), "", "BlackButtonBG" );
			GUI.Label( new Rect (10, 338, 100, 20), "A black button");
			// This button is drawn last over the same rect as the background box and label, so its
			// stroke style overlays both.
			GUI.Button( new Rect (0, 328, 270, 60), "", "BlackButtonStroke" );
			
			sizeOfButton = stdSkin.GetStyle("backButton").CalcSize( new GUIContent("Back Button") );
			GUI.Button( new Rect(0, 390, sizeOfButton.x, sizeOfButton.y) , "Back Button", "backButton" );
			DrawProgressBar( statusBarPercent, new Vector2 (0, 428) );
			
			// The spinner's returned value is stored back into spinnerVal so it persists to the
			// next pass.
			spinnerVal = CSGUIWidgets.DrawSpinner( new Vector2(100, 394), spinnerVal, "A Spinner!" );
			
		GUI.EndGroup();
	}
	
	//###################################################################
	public void DrawProgressBar( float percent, Vector2 position )
	{
		// The cast truncates, so 0.54345 gives 54 and the label shows "54%".
		int percentAsInt =(int) (percent * 100);
		string strPercent = percentAsInt.ToString() + "%";
		GUI.Box( new Rect(position.x, position.y, 229, 22), strPercent, "progressBarWell");
		// The group's width scales with percent and clips the 187 px fill box inside it. At 0.5,
		// only 91.5 px of the fill is visible.
		GUI.BeginGroup( new Rect(position.x + 1, position.y + 1, percent * 183, 20) );
			GUI.Box( new Rect(0, 0, 187, 22), "", "progressBar");
		GUI.EndGroup();
	}
	
	//###################################################################
	void DrawBoxWithTicks()
	{
		Rect 	boxRect = new Rect(425, 10, 257, 200);
		
		GUI.Box(boxRect, "");
		
		// Upper Tick
		GUI.Box( new Rect(boxRect.x + 25, boxRect.y - 10, 24, 13 ), "", "box_upperTick");
		// Each tick is drawn after the box, at a fixed offset from its edges, so it overlaps the
		// border.
		GUI.Box( new Rect(boxRect.x - 10, boxRect.y + 11, 13, 17 ), "", "box_leftTick");
		GUI.Box( new Rect(boxRect.xMax - 3, boxRect.y +12, 13, 18 ), "", "box_rightTick");
		
		Rect contentsRect = new Rect(boxRect.x + 10, boxRect.y + 10, boxRect.width - 20, boxRect.height - 20);
		GUILayout.BeginArea(contentsRect);
		
		GUILayout.Label("This box demonstrates the ticks around a box");
		GUILayout.Label("Upper tick is always offset from the box y pos by - 10, Offset in the x can vary");
		GUILayout.Label("Left tick is always offset (-10, 11)");
		GUILayout.Label("Right tick is always offset -3 from the window xMax and 12 from they y");
		
		GUILayout.FlexibleSpace();
		GUILayout.EndArea();
	}
	
	//###################################################################
	void DrawWindow_TextStyles()
	{
		Rect 	boxRect = new Rect(10, 10, 400, 400);
		string	label1Text = "This is the style you get when you simply use a label. The window around this text is what you get when you simply use a box. Offset your text down about 30 if you are using a title, otherwise offset your text in about 10 pixels on all sides to make it fit nicely in the box";
			
		GUI.Box(boxRect, "Text Styles");
		
		// For the 10,10,400,400 box this gives an area of 20,40 sized 380 by 360, below the title.
		Rect contentsRect = new Rect(boxRect.x + 10, boxRect.y + 30, boxRect.width - 20, boxRect.height - 40);
		GUILayout.BeginArea(contentsRect);
		
		GUILayout.Label(label1Text);
		GUILayout.Label("Title Style", "Title");
		GUILayout.Label("Title style need to be 20 pixels tall for a single line, Note that it is centered");
		
		GUILayout.Label("Header1 Style", "Header1");
		GUILayout.Label("Header2 Style", "Header2");
		GUILayout.Label("Header3 Style", "Header3");
		GUILayout.Label("SubtleText Style", "SubtleText");
		
		// A fixed width from CalcSize keeps the layout button from stretching across the whole
		// area.
		Vector2 sizeOfButton = stdSkin.GetStyle("hyperlink").CalcSize( new GUIContent("Hyperlink Style") );
		GUILayout.Button("Hyperlink Style", "hyperlink", GUILayout.Width(sizeOfButton.x));
		
		// The flexible space takes up the leftover height, so the labels stay packed at the top of
		// the area.
		GUILayout.FlexibleSpace();
		GUILayout.EndArea();
	}
}
