/*
 * Keeps a set of atoms spawned from a prefab and lets the user pick one to inspect. Every add or
 * delete updates three collections together: the atom list, the collider list and a map from
 * collider to atom. While the sandbox GUI is off, Update raycasts the mouse against every collider
 * to find the hovered atom. A click without a drag starts FocusOnAtom, which flies the camera rig
 * to the atom, pushes the other atoms aside and enables the GUI. It holds there until the
 * selection is cleared, then flies back. Start must run first to fetch the GUI components.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ManageAtomSandbox : MonoBehaviour {
	public ManageNucleus prefabAtom;
	/// <summary>
	/// Kept in step with colliders and atomLookup: every add or remove touches all three.
	/// </summary>
	public List<ManageNucleus> currentAtoms = new List<ManageNucleus>();
	private List<SphereCollider> colliders = new List<SphereCollider>();
	private Dictionary<SphereCollider, ManageNucleus> atomLookup = new Dictionary<SphereCollider, ManageNucleus>();
	
	/// <summary>
	/// While non-null, FocusOnAtom stays in its hold loop, and setting it to null ends that loop.
	/// </summary>
	private ManageNucleus _currentlySelected;
	/// <summary>
	/// Recomputed each Update, so when several colliders are hit, the last one in list order wins.
	/// </summary>
	private ManageNucleus _currentlyOver;
	
	public bool hideGUIWithoutLosingFocus { get; set; }
	
	private AtomicSandboxGUI sandboxGUI;
	private AtomicSandboxMasterGUI masterGUI;
	
	private zSCore_Delegate vrDelegate;
	
	public bool IsOverNucleus(ManageNucleus nucleus) {
		if (_currentlyOver == nucleus) { return true; }
		return false;
	}
	
	public bool IsNucleusSelected(ManageNucleus nucleus) {
		if (_currentlySelected == nucleus) { return true; }
		return false;
	}
	
	/// <summary>
	/// Clearing the selection lets a running FocusOnAtom leave its hold loop and animate back, and
	/// the VR viewer scale returns to 20.
	/// </summary>
	public void ReleaseSelection() {
		masterGUI.ySub = 10;
		masterGUI.MoveGUIToShown();
		_currentlySelected = null;
		sandboxGUI.enabled = false;
		
		if (vrDelegate != null)
			vrDelegate.SetViewerScale(20);
	}
	
	/// <summary>
	/// Spawns an atom next to the nucleus shown in the GUI and runs the nucleus's decay coroutine
	/// on this component, so it keeps running even if the nucleus's own behaviour is disabled.
	/// </summary>
	public void DoAlphaDecay(bool gamma) {
		ManageNucleus nucleus = sandboxGUI.manageNucleus;
		if (nucleus == null) { return; }
		
		
		ManageNucleus resultingAtom = (ManageNucleus)Instantiate(prefabAtom);
		resultingAtom.transform.parent = transform;
		
		// The offset is a random 2D direction with z = 0, and its length is shellSize + 5. For
		// example, shellSize 3 gives a length of 8. TransformDirection then places it in the
		// camera's view plane.
		Vector3 offsetPosition = (nucleus.nucleusShell.shellSize+5) * Random.insideUnitCircle.normalized;
		
		resultingAtom.transform.position = MainCamera.current.transform.TransformDirection(offsetPosition) + nucleus.transform.position; 
		currentAtoms.Add(resultingAtom);
		
		SphereCollider collider = resultingAtom.gameObject.GetComponent<SphereCollider>();
		colliders.Add(collider);
		atomLookup.Add(collider, resultingAtom);			
		
		StartCoroutine(nucleus.AlphaDecay(resultingAtom, gamma));
	}
	
	/// <summary>
	/// The atom is removed from all three collections before it is destroyed, so Update never
	/// raycasts a destroyed collider.
	/// </summary>
	public void DeleteAtom(ManageNucleus nucleusToDelete) {
		currentAtoms.Remove(nucleusToDelete);
		
		SphereCollider collider = nucleusToDelete.gameObject.GetComponent<SphereCollider>();
		colliders.Remove(collider);
		atomLookup.Remove(collider);
		
		Destroy(nucleusToDelete.gameObject);
	}
	
	/// <summary>
	/// All three counts equal the atomic number, so 6 gives 6 protons, 6 electrons and 6 neutrons.
	/// The new atom is focused at once.
	/// </summary>
	public void AddAnAtom(int atomicNumber) {
		ManageNucleus resultingAtom = (ManageNucleus)Instantiate(prefabAtom);

		resultingAtom.protonCount = atomicNumber;
		resultingAtom.electronCount = atomicNumber;
		resultingAtom.neutronCount = atomicNumber;
		
		resultingAtom.transform.parent = transform;
		currentAtoms.Add(resultingAtom);
		
		SphereCollider collider = resultingAtom.gameObject.GetComponent<SphereCollider>();
		colliders.Add(collider);
		atomLookup.Add(collider, resultingAtom);
		
		StartCoroutine(FocusOnAtom(resultingAtom));
	}
	
	/// <summary>
	/// The list is cleared only after the loop, because removing items from it inside foreach would
	/// throw.
	/// </summary>
	public void DeleteAllAtoms() {
	
		foreach(ManageNucleus atom in currentAtoms) {
			SphereCollider collider = atom.gameObject.GetComponent<SphereCollider>();
			colliders.Remove(collider);
			atomLookup.Remove(collider);
			Destroy(atom.gameObject);
		}
		currentAtoms.Clear();
	}
	
	void Update() {
		// Hover and clicks are ignored while the GUI is enabled, which is during the focus hold.
		if (!sandboxGUI.enabled) {

			RaycastHit hit;
			Ray ray = MainCamera.current.ScreenPointToRay(Input.mousePosition);
			_currentlyOver = null;
			foreach (SphereCollider collider in colliders) {
				if (collider.Raycast(ray, out hit, MainCamera.current.farClipPlane)) {
					_currentlyOver = atomLookup[collider];
				}
			}
			if (Input.GetMouseButtonDown(0) && !MouseOverGUI.mouseOverGUI) {
				StartCoroutine(HandleMouseClick());
			}
		}
	}

	void Start () {
		sandboxGUI = GetComponent<AtomicSandboxGUI>();
		hideGUIWithoutLosingFocus = false;
		masterGUI = GetComponent<AtomicSandboxMasterGUI>();
		masterGUI.MoveGUIToShown();
		
		vrDelegate = FindObjectOfType(typeof(zSCore_Delegate)) as zSCore_Delegate;
	}
	
	/// <summary>
	/// Does nothing if no atom is hovered and none is selected. It adds up the pixel distance the
	/// mouse travels while the button is held, and a total above 5 counts as a drag and is ignored.
	/// Otherwise the click clears an existing selection, or else focuses the atom that was hovered
	/// at press.
	/// </summary>
	IEnumerator HandleMouseClick() {
		if (_currentlyOver == null && _currentlySelected == null) { yield break; } 
		
		Vector2 previousMouse = Input.mousePosition;
		float mouseMovement = 0;
		
		// Captured at press, because Update keeps overwriting _currentlyOver while the button is
		// held.
		ManageNucleus initiallyOver = _currentlyOver;
		while (Input.GetMouseButton(0)) {
			yield return null;
			mouseMovement += Vector2.Distance((Vector2)Input.mousePosition, previousMouse);
			previousMouse = Input.mousePosition;
		}
		
		if (mouseMovement > 5) { yield break; }
		
		if (_currentlySelected) {
			_currentlySelected = null;
		} else {
			StartCoroutine(FocusOnAtom(initiallyOver));
		}
	}
	
	public IEnumerator FocusOnAtom(ManageNucleus focusOnMe) {
		_currentlySelected = focusOnMe;
		// Made kinematic so that physics does not move the atom while the camera orbits it.
		_currentlySelected.rigidbody.isKinematic = true;
		masterGUI.MoveGUIToDoceked();
		

		Transform cam = MainCamera.current.transform;
		// The camera's parent acts as a pivot: it moves to the atom while the camera slides along
		// its local z.
		Transform focus = cam.parent;
		
		Vector3 initialFocusPos = focus.position;
		Quaternion initialFocusQuat = focus.rotation;
		Vector3 initialCamPos = cam.localPosition;
		Quaternion initialCamQuat = cam.localRotation;
		
		yield return null;
		
		// For example, shellSize 2 gives a camera distance of 20 and a VR viewer scale of 30.
		float desiredDistance = _currentlySelected.nucleusShell.shellSize * 10;
		if (vrDelegate != null) {
			vrDelegate.SetViewerScale(_currentlySelected.nucleusShell.shellSize*15);
		}
		
		
		float focusTime = 0.5f;
		float passedTime = 0;
		AnimationCurve movementCurve = AnimationCurve.EaseInOut(0,0,1,1);
		Vector3 focusedCameraPos = new Vector3(0, 0, desiredDistance);
		Vector3 focusedFocusPos = _currentlySelected.nucleusShell.transform.position;
		
		Dictionary<GameObject, Vector3> initialPos = new Dictionary<GameObject,Vector3>();
		Dictionary<GameObject, Vector3> finalPos = new Dictionary<GameObject,Vector3>();
		List<GameObject> movedAtoms = new List<GameObject>();
		foreach(ManageNucleus atom in currentAtoms) {
			if (_currentlySelected == atom) { continue; }
			
			movedAtoms.Add(atom.gameObject);
			// Reparenting to the camera makes localPosition camera space, so each atom moves to a
			// random point on a 100-unit circle in the camera plane.
			atom.transform.parent = cam;

			
			initialPos.Add(atom.gameObject, atom.transform.localPosition);
			
			Vector2 randomPos2 = 100 * Random.insideUnitCircle.normalized;
			Vector3 randomPos = new Vector3(randomPos2.x, randomPos2.y, 0);
			finalPos.Add(atom.gameObject, randomPos);
			atom.rigidbody.isKinematic = false;
		}
		
		
		// The last frame can end at a fraction below 1, so the pivot and camera are snapped into
		// place after the loop.
		while (passedTime <= focusTime) {
			float percent = passedTime/focusTime;
			float val = movementCurve.Evaluate(percent);
			
			focus.position = Vector3.Lerp(initialFocusPos, focusedFocusPos, val);
			cam.localPosition = Vector3.Lerp(initialCamPos, focusedCameraPos, val);
			
			if (vrDelegate != null)
				vrDelegate.UseCurrentFocusDistance();
			
			foreach(GameObject go in movedAtoms) {
				go.transform.localPosition = Vector3.Lerp(initialPos[go], finalPos[go], val);
			}
			
			passedTime += Time.deltaTime;
			yield return null;
		}
		
		focus.position = focusedFocusPos;
		cam.localPosition = focusedCameraPos;
		
		sandboxGUI.manageNucleus = _currentlySelected;
		sandboxGUI.enabled = true;
		
		ManageNucleus previouslySelected = _currentlySelected;
		// The camera follows changes to shellSize each frame. It moves 3 × deltaTime of the
		// remaining gap and snaps once it is within 0.1.
		while(_currentlySelected != null) {
			Vector3 desiredLocalPos = new Vector3(0, 0, _currentlySelected.nucleusShell.shellSize * 10);
			if (Vector3.Distance(cam.localPosition, desiredLocalPos) > 0.1f) {
				cam.localPosition = Vector3.Lerp(cam.localPosition, desiredLocalPos, Time.deltaTime*3); 
			} else {
				cam.localPosition = desiredLocalPos;
			}
			yield return null;
		}
		sandboxGUI.enabled = false;
		
		passedTime = 0;
		
		// The return starts from wherever the rig ended up, including any rotation changed during
		// the hold, and slerps back.
		focusedFocusPos = focus.position;
		focusedCameraPos = cam.localPosition;
		Quaternion focusedFocusQuat = focus.rotation;
		Quaternion focusedCamQuat = cam.localRotation;
		
		if (previouslySelected != null) previouslySelected.rigidbody.isKinematic = false; // deleted while in focus
		
		
		while (passedTime <= focusTime) {
			float percent = passedTime/focusTime;
			float val = movementCurve.Evaluate(percent);
			
			focus.position = Vector3.Lerp(focusedFocusPos, initialFocusPos, val);
			focus.rotation = Quaternion.Slerp(focusedFocusQuat, initialFocusQuat, val);
			cam.localPosition = Vector3.Lerp(focusedCameraPos, initialCamPos, val);
			cam.localRotation = Quaternion.Slerp(focusedCamQuat, initialCamQuat, val);
			
			foreach(GameObject go in movedAtoms) {
				go.transform.localPosition = Vector3.Lerp(finalPos[go], initialPos[go], val);
			}
			passedTime += Time.deltaTime;
			yield return null;
		}
		
		focus.position = initialFocusPos;
		focus.rotation = initialFocusQuat;
		cam.localPosition = initialCamPos;
		cam.localRotation = initialCamQuat;
		
		// Each pushed-aside atom goes back to its stored position, to this sandbox as parent, and
		// to kinematic.
		foreach(GameObject go in movedAtoms) {
			go.transform.localPosition = initialPos[go];
			go.transform.parent = transform;
			go.rigidbody.isKinematic = true;
		}
	}
}
