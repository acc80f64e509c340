/*
 * Inspector flags for a model: reference status, tools to disable, and tools forced on.
 */
using UnityEngine;

public class CSModelParameters : MonoBehaviour {

	public bool isReferenceObject;
	public bool disableDissectTools;
	public bool disableLabelTools;
	public bool disableSave;
	public bool disablePresenter;
	public string[] forceToolsOn;
	
}
