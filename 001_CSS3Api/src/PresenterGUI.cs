/*
 * Draws the presenter side panel at the right screen edge. The panel holds a tab with a slide
 * counter and arrows, a scroll list of slides, and add and clear-all buttons with a sliding
 * confirmation box. Arrow, keyboard and Enter navigation is passed to the PresentationMananger on
 * the same object. Two coroutines animate the panel width and the confirmation box, both eased by
 * movementCrv, and they share the inTranstion flag, so only one of them runs at a time. Slides
 * queued in slidesToDelete are dropped from the manager's list after each scroll list is drawn.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class PresenterGUI : MonoBehaviour {

	public GUISkin presentorSkin;
	public Texture2D plusSign;
	public List<SlideData> slidesToDelete = new List<SlideData>();
    public float duration = 0.75f;
    public AnimationCurve movementCrv;
    public Vector2 offset, size;

    /// <summary>
    /// How many pixels the panel extends in from the right edge: 39 while closed and 170 while
    /// open.
    /// </summary>
    private float guiXPos = 39;
    private bool presentorIsShown = false;
    private bool inTranstion = false;
    
    private PresentationMananger pm;
    private GlobalVariables globals;
    private SelectByTags selectByTags;
    private Rect bgRect;

    /// <summary>
    /// Pixels taken off the bottom of the slide scroll view while the confirmation box is out.
    /// </summary>
    private float sliderAreaCorrection = 0f;
    private Vector2 scrollbarVector = Vector2.zero;
    private bool showAddClearButtons = true;
    private bool showConfirmClearAll = false;
    /// <summary>
    /// Top of the confirmation box; Screen.height puts it just below the visible area.
    /// </summary>
    private float currentClearHeight = Screen.height;


	void Start () {
        globals = (GlobalVariables)FindObjectOfType(typeof(GlobalVariables));		
        pm = GetComponent<PresentationMananger>();
        selectByTags = FindObjectOfType(typeof(SelectByTags)) as SelectByTags;

	}
	
	void Update () {
	
	    // Keyboard navigation only runs with at least two slides, and Enter is ignored while the
	    // SelectByTags GUI is shown.
	    if (pm.slides.Count > 1)
	    {

	        if (Input.GetKeyDown("up"))
	            pm.PreviousSlide();

                if (Input.GetKeyDown("down"))
	            pm.NextSlide();

                if (!selectByTags.showGUI)
                {
                    if (Input.GetKeyDown(KeyCode.Return) ||
                        Input.GetKeyDown(KeyCode.KeypadEnter))
                        pm.HandleEnterKey();
                }

	    }


	}

	public bool IsPresenterShown
	{
	    get { return presentorIsShown; }
	}

	public IEnumerator MoveInterface()
	{
	    // Refuses to start while this animation or the clear-confirmation animation is running.
	    if (inTranstion)
	        yield break;

	    inTranstion = true;

            float finalPos = 170f;
            if (presentorIsShown)
                finalPos = 39f;
            presentorIsShown = !presentorIsShown;

            float initialPos = guiXPos;
	   
	    float duration = 0.6f;

	    float passedTime = 0.0f;

            while (passedTime < duration)
            {
                passedTime += Time.deltaTime;

                float percent = passedTime / duration;

                // Eases between the two widths: opening from 39 to 170 with a curve value of 0.5
                // gives 39 + 0.5 * 131 = 104.5.
                guiXPos = initialPos + movementCrv.Evaluate(percent) * (finalPos - initialPos);
                yield return null;
            }
            // The last step can pass percent 1, so the width is snapped to its exact target.
            guiXPos = finalPos;

	    inTranstion = false;
	}



	void OnGUI()
	{
	    GUI.skin = presentorSkin;
            GUI.depth = 20;
            // All drawing until EndGroup is relative to this rectangle, which spans the full
            // screen height.
            bgRect = new Rect(Screen.width - guiXPos, 0, 250, Screen.height);

	    GUI.BeginGroup(bgRect);

	    GUI.Box(new Rect(48, 0, bgRect.width, bgRect.height), string.Empty);

	    DrawSlides(bgRect);

	    GUI.skin = presentorSkin;

            GUI.Box(new Rect(45, 0, bgRect.width - 45, 0.5f * bgRect.height - 64), string.Empty, "frameTop");
            GUI.Box(new Rect(0, 0.5f * bgRect.height - 64, 59, 127), string.Empty, "frameTab" );
            GUI.Box(new Rect(45, 0.5f*bgRect.height + 63, bgRect.width-45, 0.5f*bgRect.height - 63), string.Empty, "frameBottom" );

            DrawBottomButtons();

            // Toggle returns the clicked state, so a change means a click; MoveInterface then
            // flips presentorIsShown itself.
            bool oldState = GUI.Toggle(new Rect(8, 0.5f * bgRect.height - 21, 24, 29), presentorIsShown, string.Empty, "slideshowButton");
	    if (oldState != presentorIsShown)
	        StartCoroutine(MoveInterface());

	    string slideStr = string.Empty;
	    // Shows the selection one-based, so index 2 of 5 reads 3/5; with nothing selected it shows
	    // 0/5.
	    if (pm.slides.Count == 0)
	        slideStr = "0/0";
	    else
	        slideStr = (pm.lastSelectedSlide + 1).ToString() + "/" + pm.slides.Count.ToString();

	    GUI.Label(new Rect(-5, 0.5f * bgRect.height + 6, 48, 20), slideStr, "slideNumber");

	    // The arrows are disabled with fewer than two slides, since wrapping would land on the
	    // same slide.
	    if(pm.slides.Count<2)
	        GUI.enabled = false;

	    if (GUI.Button(new Rect(11, 0.5f*bgRect.height - 40, 18, 11), string.Empty, "upArrow"))
                pm.PreviousSlide();

            if (GUI.Button(new Rect(11, 0.5f * bgRect.height + 29, 18, 11), string.Empty, "downArrow"))
                pm.NextSlide();
	    
	    GUI.enabled = true;
	    GUI.EndGroup();

	    // The panel spans the full height from y 0, so only its x range matters here, and the
	    // bottom-up y of Input.mousePosition doesn't shift the test.
	    if (bgRect.Contains(Input.mousePosition))
	        MouseOverGUI.mouseOverGUI = true;
	}

	//Deletes and draws all slides in the GUI
	void DrawSlides(Rect bgRect)
	{
	    // The height shrinks by sliderAreaCorrection so the confirmation box doesn't cover the
	    // list.
	    Rect scrollAreaRect = new Rect(53, 3, (bgRect.width-135), (bgRect.height-32)-sliderAreaCorrection);
            // Each slide takes 100 pixels, so the content height is the slide count times 100,
            // with slides at y 5, 105, 205 and so on.
            Rect scrollSizeRect = new Rect(0, 0, 102, pm.slides.Count*100);
            scrollbarVector = GUI.BeginScrollView(scrollAreaRect, scrollbarVector, scrollSizeRect);
	    
	    float currPos = 5f;
	    foreach (SlideData slide in pm.slides)
	    {
	        slide.myGUI.slidePos = new Vector2(1, currPos);
	        slide.myGUI.DrawSlideGUI();
	        currPos += 100f;
	    }
	    GUI.EndScrollView();
	    // Removals wait until the loop over pm.slides is done, because changing a List during
	    // foreach throws.
	    foreach (SlideData data in slidesToDelete)
	    {
	        pm.slides.Remove(data);
	    }
        slidesToDelete.Clear();
	}

	//Buttons at the bottom, add slide and clear all slides.
    void DrawBottomButtons()
    {
        const int btnHeight = 27;
        string confirmClearString = "Are you sure you want to clear all slides?";
        string yesClear = "Yes, clear";
        string cancelStr = CSTermManager.GetLabelFromFrameAndLanguage(4544,
          CSTermManager.currentLanguage, "Cancel");

        GUIStyle labelStyle = new GUIStyle(presentorSkin.label);
        labelStyle.alignment = TextAnchor.UpperCenter;
        // The prompt's height at width 100 sets how far the confirmation box slides up.
        float confirmStrHeight = labelStyle.CalcHeight(new GUIContent(confirmClearString), 100f);


        // Guests see the add, clear and confirm buttons disabled; GUI.enabled is restored at the
        // end.
        if(globals.GetUserType() == "Guest")
          GUI.enabled = false;

        if(showAddClearButtons)
        {
          Rect addSlideRect = new Rect(50, Screen.height - 28, bgRect.width - 192, btnHeight);
          if(GUI.Button(addSlideRect, new GUIContent(plusSign)))
          {
              pm.AddSlide();
          }

          //Confirm clear all button
          GUIStyle clearStyle = new GUIStyle(presentorSkin.button);
          clearStyle.fontSize = 19;
          // In the 250-pixel panel both buttons are 58 pixels wide, with the clear button starting
          // at x 110, just right of the add button at 50.
          Rect clearAllRect = new Rect(50 + (bgRect.width - 190), Screen.height - 28, bgRect.width - 192, btnHeight);
          if(GUI.Button(clearAllRect, new GUIContent("C"), clearStyle))
          {              
              // The confirmation box and both of its buttons all start this same coroutine, which
              // picks its direction from the current state.
              StartCoroutine(MoveConfirmClearHeight(confirmStrHeight));
          }
        }

        if (showConfirmClearAll)
        {
            float yesWidth = presentorSkin.GetStyle("Button").CalcSize(new GUIContent(yesClear)).x;
            float cancelWidth = presentorSkin.GetStyle("Button").CalcSize(new GUIContent(cancelStr)).x;
            float height = currentClearHeight;
            float width = bgRect.width - 125;
            GUI.BeginGroup(new Rect(45, height, width, 100));
            GUI.Box(new Rect(0, 0, 200, 100), string.Empty);
            GUI.Box(new Rect(0, 0, 200, 100), string.Empty, "frameTop");

            GUI.Label(new Rect(3, 3, width - 5, confirmStrHeight), confirmClearString, 
              labelStyle);
            GUIStyle yesNoBtnStyle = new GUIStyle(presentorSkin.button);
            yesNoBtnStyle.fontSize = 12;            
            yesNoBtnStyle.fontStyle = FontStyle.Bold;
            if (GUI.Button(new Rect(5, 58, yesWidth - 6, 25), 
              new GUIContent(yesClear), yesNoBtnStyle))
            {
                pm.ClearAllSlides();
                StartCoroutine(MoveConfirmClearHeight(confirmStrHeight));
            }
            if (GUI.Button(new Rect(yesWidth, 58, cancelWidth - 5, 25), 
              new GUIContent(cancelStr), yesNoBtnStyle))
            {
                StartCoroutine(MoveConfirmClearHeight(confirmStrHeight));
            }
            GUI.EndGroup();
        }
        GUI.enabled = true;
    }

    private IEnumerator MoveConfirmClearHeight(float labelHeight)
    {
        if (inTranstion)
            yield break;

        inTranstion = true;

        showAddClearButtons = true;

        // Closed moves out, open moves back.
        bool moveOut = !showConfirmClearAll;

        // With Screen.height 600 and a 40-pixel label, the box rises to 546 and the list loses
        // (600 - 546) - 29 = 25 pixels.
        float finalPos = Screen.height - labelHeight - 14;
        float finalSliderAreaCorrection = (Screen.height - finalPos) - 29;
        if (moveOut)
        {
            // The box is shown at the start of moving out, so it is visible while it rises; on the
            // way back it is hidden only at the end.
            showConfirmClearAll = true;
        }
        else
        {
            finalPos = Screen.height;
            finalSliderAreaCorrection = 0f;
        }

        float initialPos = currentClearHeight;
        float initialSliderAreaCorrection = sliderAreaCorrection;

        float duration = 0.5f;

        float passedTime = 0.0f;

        while (passedTime < duration)
        {
            passedTime += Time.deltaTime;

            float percent = passedTime / duration;

            currentClearHeight = initialPos + movementCrv.Evaluate(percent) * (finalPos - initialPos);
            sliderAreaCorrection = initialSliderAreaCorrection + 
              movementCrv.Evaluate(percent) * (finalSliderAreaCorrection - initialSliderAreaCorrection);
            yield return null;
        }
        currentClearHeight = finalPos;
        sliderAreaCorrection = finalSliderAreaCorrection;

        // Once the box is open, the add and clear buttons are hidden; they return as soon as the
        // box starts to close.
        if (!moveOut)
            showConfirmClearAll = false;
        else
            showAddClearButtons = false;

        inTranstion = false;
    }

}
