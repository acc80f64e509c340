/*
 * Keeps undo and redo histories of whole scene snapshots and animates the scene from its current
 * state to a chosen snapshot. GetCurrentSession captures object states, annotations, marks and
 * slides into a CSSession. StoreStateForUndo pushes a snapshot to the front of stateStack, while
 * DoUndo and DoRedo move snapshots between the two lists and apply them. ApplySession stops any
 * running transition, then DoApplySession rebuilds slides and marks at once, blends object
 * positions and opacity for half a second, swaps annotations at the midpoint and sets changed
 * objects to their end state.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class UndoManager_v2 : MonoBehaviour {
	public AnimationCurve transitionCurve;

	private SessionManager sessionManager;
	private PresentationMananger presentationManager;
	private MarkManager markManager;
	private AnnotationManager annotationManager;

	/// <summary>
	/// Raised by ApplySession so that a running DoApplySession stops at its next frame;
	/// inTransition tells whether one is running.
	/// </summary>
	private bool abortApplyingSlide = false;
	private bool inTransition = false;
	private float undoTime = 0.5f;
	
	private int maxUndos = 50;
	/// <summary>
	/// In both lists, index 0 is the most recent snapshot.
	/// </summary>
	private List<CSSession> stateStack = new List<CSSession>();
	private List<CSSession> redoStack = new List<CSSession>();
	/// <summary>
	/// The snapshot most recently applied by undo or redo; DoRedo puts it back on the undo list and
	/// StoreStateForRedo reuses it.
	/// </summary>
	private CSSession lastUndo = new CSSession();


	void Awake() {
		sessionManager = FindObjectOfType(typeof(SessionManager)) as SessionManager;
		presentationManager = FindObjectOfType(typeof(PresentationMananger)) as PresentationMananger;
		markManager = FindObjectOfType(typeof(MarkManager)) as MarkManager;
		annotationManager = FindObjectOfType(typeof(AnnotationManager)) as AnnotationManager;
	}

	void Update() {
	}

	/// <summary>
	/// Only the undo list is emptied; redoStack keeps its entries.
	/// </summary>
	public void ClearUndoStack() {
		stateStack.Clear();
	}

	public void DoUndo() {
		if (stateStack.Count == 0)
			return;

		CSSession aSession = stateStack[0];
		// The current scene is saved for redo before applying, so each undo adds one redo entry.
		StoreStateForRedo();
		lastUndo = aSession;
		StartCoroutine(ApplySession(aSession));
		stateStack.Remove(aSession);
	}

	public void DoRedo() {

		if (redoStack.Count == 0)
			return;

		CSSession aSession = redoStack[0];
		// The snapshot the previous undo or redo applied goes back to the front of the undo list,
		// so undoing again returns to it.
		stateStack.Insert(0, lastUndo);
		lastUndo = aSession;
		StartCoroutine(ApplySession(aSession));
		redoStack.Remove(aSession);
	}


	public void StoreStateForUndo() {
		if (CSModelManager.modelRoot == null) {
			return;
		}
		CSSession aSession = GetCurrentSession();

		// A new snapshot becomes the newest undo entry, the list is trimmed back to maxUndos
		// entries, and redo history is dropped because it no longer follows from this state.
		stateStack.Insert(0, aSession);
		if (stateStack.Count > maxUndos)
			stateStack.Remove(stateStack[maxUndos - 1]);

		redoStack.Clear();

	}

	public void StoreStateForRedo() {
		if (CSModelManager.modelRoot == null) {
			return;
		}
		// With an empty redo list, the live scene is captured; otherwise lastUndo, the snapshot
		// the last undo or redo applied, is pushed instead of capturing again.
		if (redoStack.Count == 0) {
			CSSession aSession = GetCurrentSession();
			redoStack.Insert(0, aSession);
		} else {
			redoStack.Insert(0, lastUndo);
		}
	}

	/// <summary>
	/// Interupt any currently existing session transitions.
	/// </summary>
	private IEnumerator ApplySession(CSSession newSession) {
		// The old coroutine only checks abortApplyingSlide at the top of its loop, so the flag is
		// raised before the one-frame wait. The aborted transition skips its cleanup, and the new
		// one blends from wherever the objects were left.
		if (inTransition) {
			abortApplyingSlide = true;
			inTransition = false;
			yield return null;//wait a frame to give time for old coroutine to exit
		}
		StartCoroutine(DoApplySession(newSession));
	}
	
	private IEnumerator DoApplySession(CSSession newSession) {
		// Captured before any change so each changed object can blend from its present position
		// and opacity.
		CSSession currentSession = GetCurrentSession();
		inTransition = true;
		abortApplyingSlide = false;
		Dictionary<CSObjectState, CSObjectState> objectStateMappings = new Dictionary<CSObjectState, CSObjectState>();

		// --- Setup ---
		if (newSession.presentationSlides.Count > 0) { // Slides
			presentationManager.ClearAllSlides();
			// A negative selectedSlide falls back to slide 0.
			if (newSession.selectedSlide >= 0) {
				presentationManager.lastSelectedSlide = newSession.selectedSlide;
			} else {
				presentationManager.lastSelectedSlide = 0;
			}
			
			foreach (CSPresentationSlide slide in newSession.presentationSlides) {
				presentationManager.AddSlide(slide);
			}
		} else {
			presentationManager.ClearAllSlides();
		}

		foreach (GameObject go in CSModelManager.children.Values) { // Objects
			CSObjectState currentState = new CSObjectState(go);
			bool found = false;
			foreach (CSObjectState newState in newSession.objectStates) {
				// Objects are matched by objName; a match within 0.1 units with the same active
				// flag and opacity is left out of the blend.
				if (currentState.objName == newState.objName) {
					//Case 1 - Object in both current session and new session, but we are not changing it ---------
					if (currentState.isActive == newState.isActive &&
						Vector3.Distance(currentState.GetStatePosition(), newState.GetStatePosition()) < 0.1 &&
						currentState.objectOpacity == newState.objectOpacity) {
						//do nothing, item is not changed
					}
					//Case III - Object in both current session and new sesssion, and changing it ----------
					else {
						objectStateMappings.Add(currentState, newState);
					}
					found = true;
					break;
				}
			}
			//Case II - Object in current session but not in new session, so hide it ---------------
			if (!found) {
				// GetCurrentSession records only objects away from their home state, so an object
				// missing from the snapshot is compared against the state CSObjectState(go, true)
				// builds for it.
				CSObjectState newState = new CSObjectState(go, true);
				if (currentState.isActive == newState.isActive &&
					Vector3.Distance(currentState.GetStatePosition(), newState.GetStatePosition()) < 0.1 &&
						currentState.objectOpacity == newState.objectOpacity) {
					//do nothing, item is not changed
				}
				else {
					objectStateMappings.Add(currentState, newState);
				}
			}
		}

		// Marks are replaced at once, without blending.
		markManager.ClearAllMarks(); // Marks
		foreach (CSMark markData in newSession.marks) {
			markManager.MakeMark(new CSMark(markData));
		}

		//// --- Interpolate between sessions ---
		float transitionTime = undoTime;
		float deltaTime = 0;
		bool annotationsHaveBeenFlipped = false;
		while (deltaTime < transitionTime) {
			if (abortApplyingSlide) {
				yield break;
			}
			// transitionCurve maps the elapsed fraction to a blend amount; with undoTime 0.5 and
			// 0.2 s elapsed, it is evaluated at 0.4.
			float percent = transitionCurve.Evaluate(deltaTime / transitionTime);

			// Lerp Objects
			foreach (CSObjectState initialState in objectStateMappings.Keys) {
				CSObjectState finalState = objectStateMappings[initialState];

				Transform objTransform = initialState.GetMyGameObject().transform;
				Appearance appearance = initialState.GetMyAppearance();

				//position
				objTransform.position = Vector3.Lerp(initialState.GetStatePosition(), finalState.GetStatePosition(), percent);

				//opacity and active state
				if (!initialState.isActive && !finalState.isActive) {
					//do nothing
				} else if (!initialState.isActive && finalState.isActive) {
					// An object becoming active is switched on and fades up from 0 opacity.
					appearance.SetOpacityDirect(Mathf.Lerp(0, finalState.objectOpacity, percent));
					initialState.GetMyGameObject().active = true;
				} else if (initialState.isActive && !finalState.isActive) {
					appearance.SetOpacityDirect(Mathf.Lerp(initialState.objectOpacity, 0, percent));
					//don't deactivate game object here.  That occurs in apply state
				} else if (initialState.isActive && finalState.isActive) {
					appearance.SetOpacityDirect(Mathf.Lerp(initialState.objectOpacity, finalState.objectOpacity, percent));
				}
			}


			/// Lerp Annotations
			if (percent < 0.5f) {
				// Annotations fade out over the first half and back in over the second: percent
				// 0.25 gives 0.5, 0.5 gives 0, and 0.75 gives 0.5.
				annotationManager.fadeValue = 1 - percent / 0.5f;			
			} else {
				annotationManager.fadeValue = (percent - 0.5f) / 0.5f;
				if (!annotationsHaveBeenFlipped) { //Do a flip half way, which also reloads models, enabling steps
					annotationManager.ClearAnnotations();
					foreach (CSAnnotation annotationInfo in newSession.annotations) {
						annotationManager.MakeAnnotation(new CSAnnotation(annotationInfo));
					}
					annotationsHaveBeenFlipped = true;
				}
			}


			deltaTime += Time.deltaTime;
			yield return null;
		}

		// --- Cleanup - set everything to the end state ---
		foreach (CSObjectState objInfo in objectStateMappings.Values) {
			// The loop ends before the curve reaches its end, so this snaps each mapped object to
			// its exact final state.
			objInfo.SetObjectToThisState();
		}
		annotationManager.fadeValue = 1;


		inTransition = false;
	}

	public CSSession GetCurrentSession() {
		CSSession newSession = new CSSession();

		//clear current list
		newSession.objectStates.Clear();
		newSession.annotations.Clear();
		newSession.marks.Clear();
		newSession.presentationSlides.Clear();

		//populate models
		foreach (GameObject child in CSModelManager.children.Values) {
			// Objects at their home state are skipped, which is why DoApplySession treats objects
			// missing from a snapshot as returning home.
			if (!CSObjectState.IsObjectAtHomeState(child)) {
				newSession.objectStates.Add(new CSObjectState(child));
			}
		}

		//populate annotations
		foreach (Annotation an in annotationManager.textAnnotations) {
			newSession.annotations.Add(an.annotationData);
		}

		//populate marks
		foreach (Mark m in markManager.currentMarks) {
			// Each mark's data is refreshed from its position before it is stored.
			m.setDataToPosition();
			newSession.marks.Add(m.markData);
		}

		//poplulate slides
		if (presentationManager.slides.Count > 0) {
			// With no slides, selectedSlide is not set here.
			newSession.selectedSlide = presentationManager.lastSelectedSlide;
			foreach (SlideData sData in presentationManager.slides) {
				newSession.presentationSlides.Add(sData.presentationSlide);
			}
		}

		return newSession;
	}


	/// <summary>
	/// Drops the newest undo snapshot without applying it, leaving the scene and the redo list
	/// unchanged.
	/// </summary>
	public void IngnoreLastState() {
		if (stateStack.Count == 0)
			return;

		CSSession pastSession = stateStack[0];
		stateStack.Remove(pastSession);
	}
}
