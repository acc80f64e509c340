/*
 * Keeps the ordered list of slides and which one is selected, and moves focus between them.
 * Focusing a slide goes through RequestFocus, which unfocuses the other slides and aborts their
 * transitions. It then starts coroutines that apply the slide's state, track the transition and
 * scroll the presenter GUI to the slide. NextSlide, PreviousSlide and HandleEnterKey move the
 * selection index and then call RequestFocus, while Update clamps that index every frame after
 * slides are removed. presenterIsEnabled gates navigation and slideshow editing.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class PresentationMananger : MonoBehaviour {

	public List<SlideData> slides = new List<SlideData>();

	//If modifySlideshowEnabled is false, only play and next are possible. This is mainly for retrieving slideshows of other people to view.
	public bool modifySlideshowEnabled
	{
	    get
	    {
                // Editing is reported as off whenever the presenter is disabled, whatever value
                // was stored.
                if (!presenterIsEnabled)
                    return false;
                else
	        return _modifySlideshowEnabled;
	    }
            set
            {
	        _modifySlideshowEnabled = value;
	    }
	}

	bool _modifySlideshowEnabled;
        private bool _presenterIsEnabled = true;
	
	public bool presenterIsEnabled
	{
	    get
	    {
	        return _presenterIsEnabled;
	    }
            set
            {
                _presenterIsEnabled = value;
            }
	}

	public GameObject presentationSlide;
	bool _transitionBetweenSlides;

	public bool transitioningBetweenSlides
	{
	    get { return _transitionBetweenSlides; }
	}
	
	DrawPresenterGUI presenterGUI;
	UndoManager_v2 undoManager;

	int _lastSelectedSlide = -1;

	public int lastSelectedSlide
	{
	    get
	    {
	        return _lastSelectedSlide;
	    }

	    set
	    {
	        _lastSelectedSlide = value;
	    }
	}


	public void RequestFocus(SlideData me)
	{
	    //slides are focused individually, so we have to turn off every other slide
	    foreach (SlideData slide in slides)
	    {
	        slide.myGUI.isFocused = false;
	        // A slide still mid-transition is told to stop, so only the newly focused slide
	        // applies its state.
	        if(slide.applyingThisSlide)
	            slide.abortApplyingSlide = true;
	    }

	    StartCoroutine(me.ApplySlideState());
	    StartCoroutine(ListenForTransitionToEnd(me));
	    StartCoroutine(presenterGUI.MakeSureSlideIsInScrollView(me));

	    // IndexOf gives -1 if me is not in the list.
	    lastSelectedSlide = slides.IndexOf(me);
	}

	public void HandleEnterKey()
	{
	    if (lastSelectedSlide < 0 || !presenterIsEnabled||slides.Count==0)
	        return;

	    // Enter first focuses the selected slide, and a second press on an already focused slide
	    // advances to the next.
	    if (slides[lastSelectedSlide].myGUI.isFocused)
	        NextSlide();
	    else
	        RequestFocus(slides[lastSelectedSlide]);

	}

	public void NextSlide()
	{
	    if (slides.Count == 0||!presenterIsEnabled)
	        return;

	    lastSelectedSlide++;
            // Wraps to the start: with 3 slides, index 2 becomes 3 and then 0, and from -1 it goes
            // to 0.
            if (lastSelectedSlide >= slides.Count)
                lastSelectedSlide = 0;

	    RequestFocus(slides[lastSelectedSlide]);
	}
	
	public void PreviousSlide()
	{
            if (slides.Count == 0||!presenterIsEnabled)
                return;

            lastSelectedSlide--;
            // Wraps to the end: with 3 slides, index 0 becomes -1 and then 2.
            if (lastSelectedSlide < 0)
                lastSelectedSlide = slides.Count - 1;

	    RequestFocus(slides[lastSelectedSlide]);
	}

	public void AddSlide()
	{
	    GameObject slide = Instantiate(presentationSlide) as GameObject;
	    slide.transform.parent = transform;
	    SlideData slideData = slide.GetComponent<SlideData>();
	    slideData.presentationSlide = new CSPresentationSlide();
	    slideData.presentationSlide.modelDataName = CSDataManager.currentDataName;

	    // DrawSlides overwrites this position on each GUI pass.
	    slideData.myGUI.slidePos = new Vector2(-1, -1);

            // Inserts just after the selection, so with nothing selected (-1) the slide goes to
            // index 0.
            slides.Insert(lastSelectedSlide+1, slideData);
	    slideData.RecordSimState();
	    RequestFocus(slideData);
	}

        public void AddSlide(CSPresentationSlide slide)
        {
            GameObject obj = Instantiate(presentationSlide) as GameObject;
            obj.transform.parent = transform;
            SlideData slideData = obj.GetComponent<SlideData>();
            slideData.presentationSlide = slide;
	    // Appends at the end without recording state, focusing or changing the selection.
	    slides.Add(slideData);
        }

        public void DeleteSlide(Transform t)
	{
	    SlideData tSlideData = t.GetComponent<SlideData>();
	    // Flags and destroys the slide without removing it from slides, which keeps the loop in
	    // ClearAllSlides from changing the list it walks.
	    tSlideData.markForDeletion = true;
	    DestroyObject(t.gameObject);
	}

	public void ClearAllSlides()
	{
	    foreach (SlideData slide in slides)
	    {
	        DeleteSlide(slide.transform);
	    }
	}
	
	public bool IsThisTheLastSelectedSlide(SlideData data)
	{
	    if (slides.Count > 0 && lastSelectedSlide != -1&& slides[lastSelectedSlide] == data)
	        return true;
	    return false;
	}

	public int GetListPosition(SlideData data)
	{
	    for (int i = 0; i < slides.Count; i++ )
	    {
	        if (slides[i] == data)
	            return i;
	    }
	    return -1;
	}
	
	void Awake()
	{
		presenterGUI = (DrawPresenterGUI)
		FindObjectOfType (typeof(DrawPresenterGUI));
		
		undoManager = FindObjectOfType(typeof(UndoManager_v2)) as UndoManager_v2;
	}

	public void PlaySlideShow()
	{
	    presenterGUI.PlaySlideShow();
	}

	public void EndSlideShow()
	{
		presenterGUI.EndSlideShow ();
	}
	
	IEnumerator ListenForTransitionToEnd(SlideData slideToListenTo)
	{
	    _transitionBetweenSlides = true;
	    // Waits at least one frame before polling, then holds the flag until the slide stops
	    // applying.
	    yield return null;
	    while (slideToListenTo.applyingThisSlide)
	    {
	        yield return null;
	    }

	    _transitionBetweenSlides = false;
	}

	private void UnfocusAll()
	{
	    foreach(SlideData data in slides)
	    {
	        data.isFocused = false;
	    }
	}


	void Update ()
	{
	    // Clamps the selection after slides are removed: with no slides it becomes -1, and with 5
	    // slides selected at 4 and two removed it becomes 2.
	    if(slides.Count==0)
	        lastSelectedSlide = -1;
	    else if(lastSelectedSlide >= slides.Count)
	        lastSelectedSlide = slides.Count -1;
	}
}
