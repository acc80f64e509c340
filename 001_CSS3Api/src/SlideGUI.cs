/*
 * Draws one slide's thumbnail tile and handles focusing, reordering and removing that slide.
 * DrawSlideGUI runs inside a GUI pass driven by other code and stores the thumbnail's screen
 * position, which Update then hit-tests against the mouse on the following frame to pick a border
 * style and start focus or drag requests. Dragging moves slidePos and swaps this slide with its
 * neighbours in the presentation manager's list. The transition slider and the apply and trash
 * buttons only edit this slide's data, leaving the actual update or deletion to whatever reads the
 * SlideData flags.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Visualization and some functionality for each slide.
/// </summary>
public class SlideGUI : MonoBehaviour {

  public GUISkin slideSkin;
  public GUISkin masterSkin;
  public Vector2 slidePos;
  public Vector2 thumbScreenPos;
  public bool isFocused = false;
  public Vector2 offset;
  public Texture2D transSpeed;
  public Texture2D transSpeed_high;
  public Texture2D transSpeedSlider;
  public Texture2D transSpeedSlider_high;
  public Texture2D thumb;
  /// <summary>
  /// Read by SlideData as (1 - sliderPercent) * 2.5 + 0.25 seconds, so 0.5 gives a 1.5 second
  /// transition, 1 gives 0.25 and 0 gives 2.75.
  /// </summary>
  public float sliderPercent = .5f;

  private bool modelLoaded = true;

  private GUIStyle borderStyle;

  private PresentationMananger pm;

  private MakeThumbnail makeThumb;

  private SlideData myData;

  private DrawPresenterGUI drawPresenter;
  private UndoManager_v2 undoManager;
  private MultiModelManager multiModelManager;

  private bool beingDragged = false;
  private int positionInList;

  private float spinnerVal = 0.0f;

  private void Awake() {
    makeThumb = FindObjectOfType(typeof(MakeThumbnail)) as MakeThumbnail;
    thumb = new Texture2D(64, 64, TextureFormat.ARGB32, false);
    pm = FindObjectOfType(typeof(PresentationMananger)) as PresentationMananger;
    myData = GetComponent<SlideData>();
    borderStyle = slideSkin.GetStyle("blackBG");
    drawPresenter = FindObjectOfType(typeof(DrawPresenterGUI)) as DrawPresenterGUI;
    undoManager = FindObjectOfType(typeof(UndoManager_v2)) as UndoManager_v2;
    multiModelManager = FindObjectOfType(typeof(MultiModelManager)) as MultiModelManager;
  }

  private void Update() {

    // Reset every frame, and false only when multiple models are loaded but none of them is this
    // slide's model.
    modelLoaded = true;
    if (multiModelManager.multiModelsLoaded && !multiModelManager.modelStates.ContainsKey(myData.presentationSlide.modelDataName))
        modelLoaded = false;

    if(modelLoaded)
    {
      // This block of code visualizes which slide is being displayed, even when playing back a presentation.
      if (isFocused) {
        borderStyle = slideSkin.GetStyle("greenBorder");
      }
      else {
        bool hovered = false;
        if (pm.presenterIsEnabled) {
          Rect r = new Rect(thumbScreenPos.x, thumbScreenPos.y, 64, 64);
          // Input.mousePosition counts y from the bottom, while the GUI rectangle counts it from
          // the top, hence the flip.
          if (r.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y))) {
            if (drawPresenter.IsMouseInSlideArea()) {
              borderStyle = slideSkin.GetStyle("yellowBorderBG");
              if (Input.GetMouseButtonDown(0)) {
                  pm.RequestFocus(GetComponent<SlideData>());
              }
              hovered = true;
            }
          }
        }
        if (!hovered) {
          // With no hover, the border falls back to grey for the last selected slide and black
          // otherwise.
          if (pm.IsThisTheLastSelectedSlide(myData)) {
            borderStyle = slideSkin.GetStyle("greyBorder");
          }
          else {
            borderStyle = slideSkin.GetStyle("blackBG");
          }
        }
      }
    }
    else
    {
        borderStyle = slideSkin.GetStyle("blackBG");
    }

    // Drag checks run whether or not the model is loaded, using the same 64x64 hit area as the
    // thumbnail.
    if (pm.modifySlideshowEnabled) {
      Rect r = new Rect(thumbScreenPos.x, thumbScreenPos.y, 64, 64);
      if (r.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y))) {
        if (Input.GetMouseButtonDown(0)) {
          StartCoroutine(HandleDragging());
        }
      }
    }
  }

  public void DrawSlideGUI() {
    GUI.skin = slideSkin;

    // Every slide is about 100x100 pixels, so 16 slides can fit on a column and 14 can fit on a row,
    // plus 1 spare slide
    Rect slide = new Rect(slidePos.x, slidePos.y, 99, 99);
    GUI.BeginGroup(slide);
      // Converted inside the group, so this is the thumbnail's top-left corner in screen space;
      // Update relies on it being refreshed by this call.
      thumbScreenPos = GUIUtility.GUIToScreenPoint(new Vector2(7, 7));
      GUI.Box(new Rect(0, 0, 99, 99), "", borderStyle);      

      GUI.DrawTexture(new Rect(7, 7, 64, 64), myData.presentationSlide.GetThumbnail());

      // Every control below is disabled unless the slideshow can be modified, and a missing model
      // disables them as well.
      GUI.enabled = pm.modifySlideshowEnabled;

      if (!modelLoaded)
      {
        GUI.skin = masterSkin;
        GUI.enabled = false;
        spinnerVal = CSGUIWidgets.DrawSpinner(new Vector2(27, 27), spinnerVal, "");
        GUI.skin = slideSkin;
      }

      sliderPercent = GUI.HorizontalSlider(new Rect(5, 72, 87, 20), sliderPercent, 0, 1);

      if (GUI.Button(new Rect(75, 9, 18, 16), "", "applyBtn")) {
        // The undo snapshot is taken before the flag is set, so undoing restores the state before
        // this change.
        undoManager.StoreStateForUndo();
        myData.markForUpdate = true;
      }
      if (GUI.Button(new Rect(75, 28, 18, 20), "", "trashBtn")) {
        undoManager.StoreStateForUndo();
        myData.markForDeletion = true;
      }
      GUI.enabled = true;
    GUI.EndGroup();
  }

  public void StoreCurrentSceneInSlide() {
    myData.RecordSimState();
    ScreenGrab();
  }

  public void ScreenGrab() {
    myData.presentationSlide.SetThumbnail(makeThumb.DrawThumbnail());
  }

  IEnumerator HandleDragging() {
    // Keeps the grab offset so the tile does not jump: with slidePos.y 100 and the mouse at GUI y
    // 130, yDiff is -30.
    float yDiff = slidePos.y - (Screen.height - Input.mousePosition.y);
    positionInList = pm.GetListPosition(myData);

    beingDragged = true;
    while (Input.GetMouseButton(0)) {
      slidePos.y = Screen.height - Input.mousePosition.y + yDiff;

      HandlePositions();
      yield return null;
    }
    beingDragged = false;
  }

  private void HandlePositions() {
    if (positionInList < 0) // -1 indicates that this slide has been marked for deletion
      return;

    // Moving within 50 pixels of the neighbour above swaps the two: with [a,b,c,d] and c at 2,
    // inserting b at 3 then removing index 1 gives [a,c,b,d].
    if (positionInList != 0 && slidePos.y < pm.slides[positionInList - 1].myGUI.slidePos.y + 50) {
      pm.slides.Insert(positionInList + 1, pm.slides[positionInList - 1]);
      pm.slides.RemoveAt(positionInList - 1);
      positionInList = positionInList - 1;
      pm.lastSelectedSlide = positionInList;
    }
    else if (positionInList != pm.slides.Count - 1 && slidePos.y > pm.slides[positionInList + 1].myGUI.slidePos.y - 50) {
      pm.slides.Insert(positionInList, pm.slides[positionInList + 1]);
      pm.slides.RemoveAt(positionInList + 2);
      positionInList = positionInList + 1;
      pm.lastSelectedSlide = positionInList;
    }
  }

  public bool IsBeingDragged() {
    return beingDragged;
  }
}
