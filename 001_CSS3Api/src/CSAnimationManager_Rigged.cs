/*
 * Switches a rigged model between a static, colliding form and skinned animation, and cycles its
 * clips. Awake gives each direct child with a SkinnedMeshRenderer a MeshFilter, MeshCollider and
 * MeshRenderer on the same shared mesh, and shows that static form. PlayAnimations sends displaced
 * children home, waits for all of them, then enables skinning and starts DoAnimations;
 * StopAnimations reverses this. Clearing doAnimation ends the DoAnimations loop.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CSAnimationManager_Rigged : MonoBehaviour {
	
	public List<CSModelAnimation> animations;
	
	private bool doAnimation = false;
	private float passedTime = 0;
	
	private int currentState = 0;
	
	public bool randomMovementWhenIdle = true;
	
	List<ChildRenderersAndColliders> renderersAndColliders = new List<ChildRenderersAndColliders>();
	
	public void Awake()
	{
		//find all my children which only have a skinned mesh renderer
		foreach(Transform child in transform)
		{
			SkinnedMeshRenderer skinnedMeshRenderer = child.GetComponent<SkinnedMeshRenderer>();
			if(skinnedMeshRenderer == null){
				continue;	
			}
			
			//SETUP MESH FILTERS ONTO CHILDREN--------
			ChildRenderersAndColliders rc = new ChildRenderersAndColliders(child.gameObject);
			rc.SetupForDissction();
			renderersAndColliders.Add(rc);
		}
	}
	

	/// <summary>
	/// Runs as a coroutine, so callers must pass it to StartCoroutine; calling it directly does
	/// nothing.
	/// </summary>
	public IEnumerator PlayAnimations()
	{
		// If it's already started then just return
		if(doAnimation){
			yield break;	
		}
		
		// PAUSE THIS COROUTINE UNTIL EVERYTHING IS SET UP FOR MESHES
		// ------------------------------
		foreach(ChildRenderersAndColliders rc in renderersAndColliders)
		{
			rc.RecordPosAndStick();
		}
		
		// Polls once per frame until every child reports it is inactive or within 0.1 units of its
		// home point.
		bool checkIfAllAreReady = false;
		while(checkIfAllAreReady == false){
			checkIfAllAreReady = true;
			foreach(ChildRenderersAndColliders child in renderersAndColliders)
			{
				if(child.readyForAnimation == false){ 
					checkIfAllAreReady = false;
					break;
				}
			}
			yield return null;
		}
		
		
		// ---------- ready for animation all parts assembled
		foreach(ChildRenderersAndColliders rc in renderersAndColliders)
		{
			rc.SetupForAnimation();
		}
		
		// ANIMATION -- SETUP FOR ANIMATION CALL YOUR ACTUAL METHOD
		animation.Rewind();
		doAnimation = true;
		StartCoroutine(DoAnimations());
		
	}
	
	public void StopAnimations()
	{
		foreach(ChildRenderersAndColliders rc in renderersAndColliders)
		{
			rc.SetupForDissction();
		}
		
		doAnimation = false;
		animation.Stop();
		
		// turn off all animation toggles (used for GUI)
		foreach(CSModelAnimation modelAnim in animations)
		{
			modelAnim.isActive = false;	
		}
	}
	
	/// <summary>
	/// Resuming restarts DoAnimations, which zeroes passedTime, so the current clip gets its full
	/// duration again.
	/// </summary>
	public void PauseAnimation(bool pause)
	{
		if(pause)
		{
			doAnimation = false;
			animation.Stop();
		} else {

			if(!doAnimation)
			{
				doAnimation = true;
				StartCoroutine(DoAnimations());
			}
		}
	}
	
	public void RequestAnimation(CSModelAnimation requestedAnimation)
	{
		if(!doAnimation)
		{
			return;	
		}
		
		// IndexOf gives -1 for an animation not in the list, and that request is ignored.
		int index = animations.IndexOf(requestedAnimation);
		
		if(index >= 0)
		{
			passedTime = 0.0f;
			animations[currentState].isActive = false;
			currentState = index;
		}
	}
	
	IEnumerator DoAnimations()
	{
		passedTime = 0;
		
		while(doAnimation)
		{
			passedTime += Time.deltaTime;
			CSModelAnimation currAnimation = animations[currentState];
			
			if(passedTime > currAnimation.duration)
			{
				currAnimation.isActive = false;
				// Random choice is used only when more than two clips exist; otherwise the clips
				// play in list order.
				if(randomMovementWhenIdle && animations.Count > 2){
					
					int previousState = currentState;
					// Int Random.Range excludes the upper bound, and the loop re-rolls until the
					// index changes, e.g. from index 1 of 3 clips only 0 or 2 is kept.
					while(previousState == currentState){
						currentState = Random.Range(0, animations.Count);	
					}	
					
				} else {
					// Wraps past the end, e.g. with 3 clips index 2 goes to 3 and is reset to 0.
					currentState++;
					if(currentState == animations.Count)
					{
						currentState = 0;	
					}	
				}
				
				currAnimation = animations[currentState];
				currAnimation.isActive = true;
				passedTime = 0;
			}

			currAnimation.isActive = true;
			// CrossFade is issued every frame with the current name, so a change made by
			// RequestAnimation shows on the next frame.
			animation.CrossFade(currAnimation.animationName);
			yield return null;
		}
		
	}
	

	
	
	//HELPERS -----------------------------------------------------------------
	
	public class ChildRenderersAndColliders
	{
		GameObject _myGO;
		MeshFilter _meshFilter;
		MeshCollider _meshCollider;
		SkinnedMeshRenderer _skinnedMeshRenderer;
		MeshRenderer _meshRenderer;
		OriginalPosition _myOriginalPosition;
		
		Vector3 _preAnimationPostition; // used to move back for animation
		bool hasBeenMoved = false;
		
		public ChildRenderersAndColliders(GameObject myGO)
		{
			_myGO = myGO;
			
			_skinnedMeshRenderer = _myGO.GetComponent<SkinnedMeshRenderer>();
			
			_meshFilter = _myGO.AddComponent<MeshFilter>();
			// The static renderer and collider reuse the skinned renderer's shared mesh, so they
			// show the unanimated mesh.
			_meshFilter.mesh = _skinnedMeshRenderer.sharedMesh;
			
			_meshCollider = _myGO.AddComponent<MeshCollider>();
			_meshCollider.sharedMesh = _skinnedMeshRenderer.sharedMesh;
			
			_meshRenderer = _myGO.AddComponent<MeshRenderer>();
			_meshRenderer.sharedMaterials = _skinnedMeshRenderer.materials;
		}
		
		public bool readyForAnimation{
			get{
				if(_myOriginalPosition == null){
					return false;	
				}
				
				if(_myGO.active == false){
					return true;
				} else if(Vector3.Distance(CSModelManager.modelRoot.transform.TransformPoint(_myOriginalPosition.homePosition), _myGO.transform.position) < 0.1){
					    return true;
				}
				
				return false;
			}
		}
			
		/// <summary>
		/// Static mode turns the collider and MeshRenderer on and skinning off, and a child moved
		/// home by RecordPosAndStick is sent back to its recorded spot.
		/// </summary>
		public void SetupForDissction()
		{
			_skinnedMeshRenderer.enabled = false;
			_meshCollider.enabled = true;
			_meshRenderer.enabled = true;
			if(hasBeenMoved == true){
				MoveMeTo_cs moveMeTo = _myGO.AddComponent<MoveMeTo_cs>();
				moveMeTo.finalPos = _preAnimationPostition;
				hasBeenMoved = false;
			}
		}
		
		public void SetupForAnimation()
		{
			_skinnedMeshRenderer.enabled = true;
			_meshCollider.enabled = false;
			_meshRenderer.enabled = false;

		}
		
		/// <summary>
		/// Stores the current position for later return, then adds a MoveMeTo_cs toward home when
		/// the child is 0.1 units or more away.
		/// </summary>
		public void RecordPosAndStick()
		{
			_preAnimationPostition = _myGO.transform.position;
			if(_myOriginalPosition == null)
			{
				_myOriginalPosition = _myGO.GetComponent<OriginalPosition>();
			}
			
			hasBeenMoved = false;
			if(Vector3.Distance(CSModelManager.modelRoot.transform.TransformPoint(_myOriginalPosition.homePosition), _myGO.transform.position) >= 0.1)
			{
				MoveMeTo_cs moveMeTo = _myGO.AddComponent<MoveMeTo_cs>();
				moveMeTo.finalPos = CSModelManager.modelRoot.transform.TransformPoint(_myOriginalPosition.homePosition);
				hasBeenMoved = true;
			}
		}
	}
}
