/*
 * Creates one 300x300 annotation at (100, 100) on start, through the first AnnotationManager
 * found.
 */
using UnityEngine;

public class DebugAnnotationGUI : MonoBehaviour {

	private AnnotationManager annotationManager;
	
	void Start() {
		annotationManager = (AnnotationManager)FindObjectOfType(typeof(AnnotationManager));
		annotationManager.MakeNewAnnotation(new Rect(100, 100, 300, 300));
	}
}
