using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Major presentation mode script.
/// This script acts as a wrapper around the PresentationSlide class, keeping track of slide
/// transitions, pushing and popping information from aspects of the program in order to get data onto
/// the slide, and taking care of applying the slide's transition.
/// </summary>
public class SlideData : MonoBehaviour {

  // These two variables are used by other objects in the scene to determine if this
  // slide needs to be deleted or applied to the scene
  public bool applyingThisSlide = false;
  public bool abortApplyingSlide = false;
  public bool isFocused = false;

  // Controlling the transition between slides is accomplished with this curve. A linear transition
  // can be quite ugly if it glitches for some reason, especially on the models. Allowing the
  // user to set the speed of transition allows a smoother playback
  public AnimationCurve transitionCurve;

  public SlideGUI myGUI;

  // If any slides are marked for deletion/update, they wait for all other Presentation Mode
  // operations to be done before being deleted
  public bool markForDeletion = false;
  public bool markForUpdate = false;

  // Abstracts the actual slide data to another script. Basically just a container for all of the data
  // a slide is intended to have
  public CSPresentationSlide presentationSlide;

  private AnnotationManager annotationManager;
  private MarkManager markManager;
  private MultiModelManager multiModelManager;

  // Besides what's in the presentationSlide, there are some additional features I would like to support for 
  // presentation mode.
  private void Awake() {
    // I have to do this because I can't call "GetComponent" within an IEnumerator, I can only use global pointers
    myGUI = GetComponent<SlideGUI>();
    annotationManager = FindObjectOfType(typeof(AnnotationManager)) as AnnotationManager;
    markManager = FindObjectOfType(typeof(MarkManager)) as MarkManager;
    multiModelManager = FindObjectOfType(typeof(MultiModelManager)) as MultiModelManager;
  }

  public void RecordSimState() {
    presentationSlide.RecordCurrentCamera();

    presentationSlide.annotations.Clear();
    foreach (Annotation a in annotationManager.textAnnotations)
    {
        presentationSlide.annotations.Add(new CSAnnotation(a.annotationData));
    }

    presentationSlide.marks.Clear();
    foreach (Mark m in markManager.currentMarks)
    {
        CSMark mark = new CSMark(m.markData);
        presentationSlide.marks.Add(mark);
    }

    presentationSlide.RecordObjectStates();
    myGUI.ScreenGrab();
  }

    public IEnumerator ApplySlideState()
    {
        if (multiModelManager.multiModelsLoaded && (CSDataManager.currentDataName != presentationSlide.modelDataName))
        {
            if (!multiModelManager.allowModelSwapping)
                yield break;

            multiModelManager.FadeCurrentModelOut();
            multiModelManager.CopyModelIn(presentationSlide.modelDataName);
        }

        applyingThisSlide = true;
        abortApplyingSlide = false;

        // We're going to tell them we're being used
        myGUI.isFocused = true;

        // These few first lines set up the initial values
        Transform cam = MainCamera.main.transform;
        Transform focus = cam.parent.transform;
        Vector3 camPos_intial = cam.localPosition;
        Quaternion camQuat_intial = cam.localRotation;
        Vector3 focusPos_intial = focus.position;
        Quaternion focusQuat_intial = focus.rotation;
        Vector3 modelPos_initial = Vector3.zero;
        Quaternion modelQuat_initial = Quaternion.identity;

        if (CSModelManager.modelRoot != null) {
            modelPos_initial = CSModelManager.modelRoot.transform.position;
            modelQuat_initial = CSModelManager.modelRoot.transform.rotation;
        }

        // This is a sort of weird dictionary for tween information on the objects in the scene.
        // For each object in the scene, there is a CSObjectState -- this state is what the object's initial state is.
        // Objects may have other saved states for them in the slide. If an object in the initial CSObjectState hasn't
        // been saved yet (think flying models through a scene), the default is the saved live state of that object.
        // This is accomplished by the myStoredState variable below: if the slide has no stored state for that object,
        // we make one instead and paste that into the dictionary.
        Dictionary<CSObjectState, CSObjectState> objectStates = new Dictionary<CSObjectState, CSObjectState>();
        foreach (GameObject go in CSModelManager.children.Values) {
            CSObjectState myStoredState = presentationSlide.GetStoredState(go);
            if (myStoredState == null) {
                myStoredState = new CSObjectState(go, true);
            }
            if (!myStoredState.StateIsCorrect()) {
                objectStates.Add(new CSObjectState(go), myStoredState);
            }
        }

        // To do this, we delete the old marks and make new ones
        markManager.ClearAllMarks();
        foreach (CSMark markData in presentationSlide.marks) {
            markManager.MakeMark(new CSMark(markData));
        }

        // This controls the speed of the transition (in seconds)
        float transitionTime = (1f - myGUI.sliderPercent) * 2.5f + 0.25f;
        float deltaTime = 0.0f;
        bool annotationsHaveBeenFlipped = false;

        while (deltaTime < transitionTime) {
          // This boolean is meant to let me "dump" a transition in the middle if, for whatever reason,
          // I need to do so. Useful if I have too many transitions backed up.
          if (abortApplyingSlide) {
            applyingThisSlide = false;
            myGUI.isFocused = false;
            yield break;
          }

          // Uses the animation curve to determine how much of the tween should be applied. This percentage is used
          // in the Vector3.Lerp.
          float percent = transitionCurve.Evaluate(deltaTime / transitionTime);

          // This macro-smoothens the transition between camera states
          focus.position = Vector3.Lerp(focusPos_intial, presentationSlide.GetFocusPos(), percent);
          cam.localPosition = Vector3.Lerp(camPos_intial, presentationSlide.GetCameraPos(), percent);

          focus.rotation = Quaternion.Slerp(focusQuat_intial, presentationSlide.GetFocusQuat(), percent);
          cam.localRotation = Quaternion.Slerp(camQuat_intial, presentationSlide.GetCameraQuat(), percent);

          // ... and we lerp the model into place and rotation here
          if (CSModelManager.modelRoot != null)
          {
              CSModelManager.modelRoot.transform.position = Vector3.Lerp(modelPos_initial, presentationSlide.GetModelPos(), percent);
              CSModelManager.modelRoot.transform.rotation = Quaternion.Slerp(modelQuat_initial, presentationSlide.GetModelQuat(), percent);
          }

          // This next block interpolates between the objects' current positions and the desired location (state).
          foreach (CSObjectState initialState in objectStates.Keys) {
            CSObjectState finalState = objectStates[initialState];
            Transform objTransform = initialState.GetMyGameObject().transform;
            Appearance appearance = initialState.GetMyAppearance();

            objTransform.position = Vector3.Lerp(initialState.GetStatePosition(), finalState.GetStatePosition(), percent);
            objTransform.localRotation = Quaternion.Lerp(initialState.GetStateRotation(), finalState.GetStateRotation(), percent);

            if (!initialState.isActive && !finalState.isActive) {
                // Do nothing. Either overly complicated or buggy behavior...
            }
            else if (!initialState.isActive && finalState.isActive) {
                appearance.SetOpacityDirect(Mathf.Lerp(0, finalState.objectOpacity, percent));
                initialState.GetMyGameObject().active = true;
            }
            else if (initialState.isActive && !finalState.isActive) {
                appearance.SetOpacityDirect(Mathf.Lerp(initialState.objectOpacity, 0, percent));
            }
            else {
                appearance.SetOpacityDirect(Mathf.Lerp(initialState.objectOpacity, finalState.objectOpacity, percent));
            }
          }

          // This block of code flips the annotations from "invisible" to being displayed. 
          if (percent < 0.5) {
              annotationManager.fadeValue = 1f - (percent / 0.5f);
          } else {
              annotationManager.fadeValue = (percent - 0.5f) / 0.5f;

            if (!annotationsHaveBeenFlipped) {
              annotationManager.ClearAnnotations();
              foreach (CSAnnotation annotationInfo in presentationSlide.annotations)
              {
                // for some reason this needs to instantiate a new CSAnnotation... I think someone else is overwriting
                // the CSAnnotation it is currently pointing at
                annotationManager.MakeAnnotation(new CSAnnotation(annotationInfo));
              }
              annotationsHaveBeenFlipped = true;
            }
          }

          deltaTime += Time.deltaTime;
          yield return null;
        }

        // Set exact values for things to clean up lost percentages due to slow frames and division
        // waaaayyyy down there somewhere.
        focus.position = presentationSlide.GetFocusPos();
        cam.localPosition = presentationSlide.GetCameraPos();
        focus.rotation = presentationSlide.GetFocusQuat();
        cam.localRotation = presentationSlide.GetCameraQuat();
        if (CSModelManager.modelRoot != null)
        {
            CSModelManager.modelRoot.transform.position = presentationSlide.GetModelPos();
            CSModelManager.modelRoot.transform.rotation = presentationSlide.GetModelQuat();
        }
  
        // We don't need to really set the color here because we already set it above when we lerped the object around
        foreach (CSObjectState objInfo in objectStates.Values) {
          objInfo.SetObjectToThisState();
        }

        // Fixes some possible rounding errors
        annotationManager.fadeValue = 1f;

        yield return null;

        applyingThisSlide = false;

        // This block of code gives the slide back its "we're doing something old chap" state to show that this
        // is the slide currently being displayed.
        if (this != null) {
          StartCoroutine(WatchForLeavingSlide());
        }
    }

  IEnumerator WatchForLeavingSlide() {
    while (myGUI.isFocused) {
      // This section waits for the user to do *SOMETHING* to the scene
      if (Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(1) || Input.GetMouseButtonUp(2) || Input.GetAxis("Mouse ScrollWheel") != 0) {
          Transform cam = MainCamera.main.transform;
          Transform focus = cam.parent.transform;

        if (Vector3.Distance(cam.localPosition, presentationSlide.GetCameraPos()) != 0) {
          myGUI.isFocused = false;
          break;
        }
        else if (Vector3.Distance(focus.position, presentationSlide.GetFocusPos()) != 0) {
          myGUI.isFocused = false;    
          break;
        }
        else if (Quaternion.Angle(cam.localRotation, presentationSlide.GetCameraQuat()) != 0) {
          myGUI.isFocused = false;
          break;
        }
        else if (Quaternion.Angle(focus.rotation, presentationSlide.GetFocusQuat()) != 0) {
          myGUI.isFocused = false;
          break;
        }

        // This will check if anything in the scene has changed from the point of the current slide.
        int cnt = 0; // counter for framerate
        int maxIterations = 100;
        foreach (CSObjectState obj in presentationSlide.objectStates) {
          if (!obj.StateIsCorrect()) {
            myGUI.isFocused = false;
            yield break;            
          }
          // okay silly, but this will eliminate the eventual framerate slow down as much as I can
          cnt++;
          if (cnt % maxIterations == 0)
            yield return null;
        }
      }
      yield return null;
    }
  }
}
