using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Morphs a generated mesh between meshTargets by percent, after moving every child renderer back
/// to its home position.
/// </summary>
public class CSAnimationManager_MeshMorph : MonoBehaviour {
	
	public List<Mesh> meshTargets;
	
	public Vector3 position;
	public Vector3 scale;
	public Vector3 rotation;
	public Material material;
	
	private bool _morphIsEnabled = false;
	private float _percent;
	private float gap; // gap on the 1D fit
	
	public float percent { get; set; }
	private Mesh myMesh;
	private GameObject morphGO;
	
	//animate objects is a list of all the objects on the model which must be 
	//animated.  Every GO will have a mono which tweens it around
	private List<DissectableChild> dissectObjects = new List<DissectableChild>();
	
	public bool morphIsEnabled {
		get{ return _morphIsEnabled; }
		set{
			_morphIsEnabled = value;
			// Setting false does not stop at once: ShutDownMorph eases percent to zero and then
			// disables the component.
			if(_morphIsEnabled == true){
				enabled = true;
			} else {
				StartCoroutine(ShutDownMorph());
			}
		}
	}
	
	void OnDestroy(){
		Destroy(morphGO);
	}
	
	void Awake()
	{
		// meshTargets must hold at least one mesh here and at least two for gap below.
		int vertCount = meshTargets[0].vertexCount;
		
		//morph should not be live first frame
		morphIsEnabled = false;
		
		//make sure all mesh targets have the same vert count
		foreach(Mesh m in meshTargets){
			// A mismatch is only logged and Awake carries on; MorphMesh indexes every target by
			// the morph mesh's vertex count.
			if(vertCount != m.vertexCount){
				Debug.Log("Vertex count of the mesh targets does not match.");
			}
		}
		
		//setup the mesh morph object ------------------		
		_percent = percent = 0.0f;
		// The percent span between neighbouring targets, e.g. three targets give gap 0.5.
		gap = 1.0f/(meshTargets.Count-1);
		
		//setup the child objects which need to mimic the morph
		Renderer[] renderers = gameObject.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in renderers){
			dissectObjects.Add(new DissectableChild(r.gameObject));
		}
		
		//setup the morph mesh.  It's used to morph the mesh between the 
		// mesh targets.
		morphGO = new GameObject("Morph Mesh");
		morphGO.transform.position = position;
		morphGO.transform.localScale = scale;
		morphGO.transform.eulerAngles = rotation;
		// Stays hidden until GetReadyForMorph has every child back home.
		morphGO.active = false;
		
		// Setup a mesh morph which I'll call every frame and change the verts
		// of the orbital mesh between the mesh targets
		myMesh = new Mesh();
		MeshFilter mf = morphGO.AddComponent<MeshFilter>();
		mf.mesh = myMesh;
		
		myMesh.vertices = meshTargets[0].vertices;
		myMesh.uv = meshTargets[0].uv;
		myMesh.triangles = meshTargets[0].triangles;
		myMesh.RecalculateNormals();
		
		MeshRenderer mr = morphGO.AddComponent<MeshRenderer>();
		mr.material = material;
		
	
	}

	// Coroutine to prepare for when morph will start.  Probably will move children
	//   and move MeshMorph shape into place
	
	void OnEnable()
	{
		// Setting morphIsEnabled to true enables the component, which starts the preparation here.
		StartCoroutine(GetReadyForMorph());
	}
	
	IEnumerator GetReadyForMorph()
	{
		foreach(DissectableChild c in dissectObjects)
		{
			c.RecordPosAndStick();
		}
		
		bool allAreReady = false;
		// Polls once per frame until every child is inactive or within 0.1 units of home.
		while(allAreReady == false){
			allAreReady = true;
			foreach(DissectableChild c in dissectObjects)
			{
				if(c.readyForAnimation == false){
					allAreReady = false;
					break;
				}
			}
			yield return null;
		}
		
		// The morph mesh appears only after the children are in place, then the children are
		// hidden.
		morphGO.active = true;

		foreach(DissectableChild c in dissectObjects)
		{
			c.SetupForAnimation();
		}
	}

	
	IEnumerator ShutDownMorph()
	{
		// Each frame keeps 1 - deltaTime*10 of percent, about 83% at 60 fps, then snaps to zero
		// below 0.05.
		while(percent >= 0.05){
			percent = Mathf.Lerp(percent, 0, Time.deltaTime*10);
			yield return null;
		}
		
		percent = 0.0f;

		foreach(DissectableChild c in dissectObjects)
		{
			c.SetupForDissect();
		}
		
		if(morphGO){
			morphGO.active = false;
		}
		
		enabled = false;
	}
	
	void Update()
	{
		// Recomputes only when percent changes; values outside 0..1 are clamped.
		if(_percent != percent)
		{
			percent = Mathf.Clamp(percent, 0.0f, 1.0f);
			_percent = percent;	
			//get the bounding target shapes
			float fit = _percent / gap;
			int lowerIndex = Mathf.FloorToInt(fit);
			int upperIndex = Mathf.CeilToInt(fit);
			// E.g. gap 0.5 and percent 0.7: fit 1.4, targets 1 and 2, interpPercent (0.7 - 0.5) /
			// 0.5 = 0.4.
			float interpPercent = (_percent-lowerIndex*gap) / gap;
			
			MorphMesh(meshTargets[lowerIndex], meshTargets[upperIndex], interpPercent);
		}
	}
	
	void MorphMesh(Mesh lowerMesh, Mesh upperMesh, float interpPrecent) {
		// At an exact target the whole mesh, triangles included, is copied; otherwise only
		// vertices and UVs are blended.
		if(interpPrecent == 0){
			myMesh.vertices = lowerMesh.vertices;
			myMesh.uv = lowerMesh.uv;
			myMesh.triangles = lowerMesh.triangles;
			myMesh.RecalculateNormals();
		}
		else
		{
			int vertCount = myMesh.vertexCount;
			
			Vector3[] verts = myMesh.vertices;
			Vector3[] upperVerts = upperMesh.vertices;
			Vector3[] lowerVerts = lowerMesh.vertices;

			Vector2[] uvs = myMesh.uv;
			Vector2[] upperUVs = upperMesh.uv;
			Vector2[] lowerUVs = lowerMesh.uv;
			
			for(int i=0; i<vertCount; i++){
				verts[i] = Vector3.Lerp(lowerVerts[i], upperVerts[i], interpPrecent);
				uvs[i] = Vector2.Lerp(lowerUVs[i], upperUVs[i], interpPrecent);
			}
			
			myMesh.vertices = verts;
			myMesh.uv = uvs;
			myMesh.RecalculateNormals();
		}
	}
	
	// HELPERS ---------------------------------------------------
	
	public class DissectableChild
	{
		GameObject _myGO;
		OriginalPosition _myOriginalPosition;
		
		Vector3 _preAnimationPostition; // used to move back for animation
		bool hasBeenMoved = false;
		bool objectWasActive = true;
		
		public DissectableChild(GameObject go)
		{
			_myGO = go;
		}
		
		public bool readyForAnimation{
			get{
				// Not ready until RecordPosAndStick has fetched OriginalPosition, which the child
				// must carry.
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
		
		public void SetupForDissect()
		{
			_myGO.active = objectWasActive;
			
			if(hasBeenMoved == true){
				MoveMeTo_cs moveMeTo = _myGO.AddComponent<MoveMeTo_cs>();
				moveMeTo.finalPos = _preAnimationPostition;
				hasBeenMoved = false;
			}
		}
		
		public void SetupForAnimation()
		{
			_myGO.active = false;
		}
		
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
			
			// Kept so SetupForDissect can restore the active state that SetupForAnimation turns
			// off.
			objectWasActive = _myGO.active;
		}
	}
}
