/*
 * Shows a delayed info panel beside a parent rectangle. Other code pushes the title, the two info
 * lines, their colors, the rects, the scroll offset and visibility through the setters. Update
 * times how long the same title has stayed visible, and OnGUI draws only after half a second. Each
 * draw picks a side, then a position, then a height fitted to the text.
 */
using UnityEngine;

public class DrawQuickView : MonoBehaviour
{
	public GUISkin masterSkin;
	public Texture2D tickmark_left;
	public Texture2D tickmark_right;
	public float xDiff;
	public float yDiff;
	
	private string title;
	private string info1;
	private string info2;
	private Rect quickViewRect = new Rect(100,100,265,110);
	private Rect quickViewParentRect = new Rect(0,0,100,100);
	private Rect windowExtentsRect = new Rect(0,0,500,500);
	private Rect contentRect = new Rect(0,0,500,500);
	private bool showWindow;
	private float quickViewWindowWidth = 280;
	private float tickmarkWidth = 7;
	/// <summary>
	/// Seconds the current title has stayed visible without changing.
	/// </summary>
	private float currentTime;
	Vector2 scrollViewDifference = new Vector2(0,0);
	Color color1 = Color.white;
	Color color2 = Color.white;
	bool onRightSide = true;
	
	/// <summary>
	/// Title seen on the previous Update, used to notice that the panel switched to a different
	/// item.
	/// </summary>
	string previousTitle = string.Empty;
	
	void Start()
	{
		
	}
	
	void Update()
	{	
		if(showWindow)
		{
			//only update currentTime if the current window == previous window
			if(previousTitle == title)
			{
				currentTime += Time.deltaTime;
			}
			else
			{
				// A new title restarts the half-second delay, and the timer counts from the next
				// frame.
				currentTime = 0;
			}
		}
		else
		{
			currentTime = 0;
		}
		previousTitle = title;
	}
	
	void OnGUI()
	{
		if(!showWindow)
			return;
		
		if(currentTime > 0.5f)
			DrawQuickViewWindow();
	}
	
	public void DrawQuickViewWindow()
	{
		GUI.skin = masterSkin;
		Color cachedColor = GUI.color;
		// Side must be chosen before location, and the location step sets x and y afresh, so the
		// content offset added below does not build up over frames.
		FigureOutSide();
		FigureOutWindowLocation();
		
		GUIStyle titleStyle = new GUIStyle(GUI.skin.GetStyle("Header2"));
		titleStyle.alignment = TextAnchor.MiddleCenter;
		GUIStyle typeStyle = new GUIStyle(GUI.skin.GetStyle("Header3"));
		typeStyle.alignment = TextAnchor.MiddleCenter;
		GUIStyle labelStyle = new GUIStyle(GUI.skin.GetStyle("Label"));
		labelStyle.padding.left = 5;
		//right and left padding from GUILayout.Label()
		float labelPadding = 8;
		// Height is the three measured labels plus gaps of 5, 5 and 10; for example 24, 18 and 40
		// give 102, which the floor below raises to 110.
		float tmpQuickViewRectHeight = titleStyle.CalcHeight(new GUIContent(title), quickViewWindowWidth - labelPadding);
		tmpQuickViewRectHeight += 5;
		tmpQuickViewRectHeight += typeStyle.CalcHeight(new GUIContent(info1), quickViewWindowWidth - labelPadding);
		tmpQuickViewRectHeight += 5;
		tmpQuickViewRectHeight += labelStyle.CalcHeight(new GUIContent(info2), quickViewWindowWidth - labelPadding);
		tmpQuickViewRectHeight += 10;
		
		if(tmpQuickViewRectHeight < 110)
			tmpQuickViewRectHeight = 110;
		
		quickViewRect.width = quickViewWindowWidth;
		
		quickViewRect.height = tmpQuickViewRectHeight;
		
		quickViewRect.x += contentRect.x;
		quickViewRect.y += contentRect.y;
		
		GUILayout.BeginArea(quickViewRect, string.Empty, "QuickView");
		GUILayout.Label(title, titleStyle);
		GUILayout.Space(5);
		// Each info line gets its own tint, and GUI.color is restored before the area ends.
		GUI.color = color1;
		GUILayout.Label(info1, typeStyle);
		GUILayout.Space(5);
		GUI.color = color2;
		GUILayout.Label(info2, labelStyle);
		GUILayout.FlexibleSpace();
		GUI.color = cachedColor;
		GUILayout.EndArea();
	}
	
	//----------------
	void FigureOutSide()
	{
		// The panel flips left when it would pass the extents width: parent x 200, width 100, tick
		// 7 and panel 280 give 587 > 500, so it goes left.
		if(
			quickViewParentRect.x + quickViewParentRect.width + tickmarkWidth + quickViewWindowWidth > windowExtentsRect.width
			)
		{
			onRightSide = false;
			return;
		}
		onRightSide = true;
	}
	
	void FigureOutWindowLocation()
	{
		if(onRightSide)
		{
			//GET WIDTH OF SLIDE PLUS WIDTH OF TICKMARK
			quickViewRect.x = quickViewParentRect.x + quickViewParentRect.width + tickmarkWidth - scrollViewDifference.x + 90;
		}
		else
		{
			// On the left, the tickmark and the panel's own width are taken off the parent's left
			// edge, and the scroll offset shifts it along with the scrolled content.
			quickViewRect.x = quickViewParentRect.x - tickmarkWidth - quickViewRect.width - scrollViewDifference.x + 4 + 90;
		}
		
		//GET y LOCATION OF SLIDE AND THEN SUBTRACT OR ADD Y DIFF
		quickViewRect.y = quickViewParentRect.y - scrollViewDifference.y + 52;
	}
	//----------------
	
	public void SetWindowExtentsRect(Rect rectToSet)
	{
		windowExtentsRect = rectToSet;
	}
	
	public void SetQuickViewParentRect(Rect rectToSet)
	{
		quickViewParentRect = rectToSet;
	}
	
	public void SetTitle(string stringToSet)
	{
		title = stringToSet;
	}
	
	public void SetInfo1(string stringToSet)
	{
		info1 = stringToSet;
	}
	
	public void SetInfo1Color(Color colorToSet)
	{
		color1 = colorToSet;					//<--- setting the value
		// Alpha is forced to 1 here only; SetInfo2Color keeps the alpha it is given.
		color1.a = 1;							//<- just to make sure it appears
	}
	
	public void SetInfo2(string stringToSet)
	{
		info2 = stringToSet;
	}
	
	public void SetInfo2Color(Color colorToSet)
	{
		color2 = colorToSet;					//<--- setting the value
	}
	
	public void SetScrollViewDifference(Vector2 valueToSet)
	{
		scrollViewDifference = valueToSet;
	}
	
	public void SetContentRect(Rect rectToSet)
	{
		contentRect = rectToSet;
	}
	
	/// <summary>
	/// Turning this off resets the timer on the next Update, so showing again waits the full delay.
	/// </summary>
	public void SetShowWindow(bool on)
	{
		showWindow = on;
	}
}
