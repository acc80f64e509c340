using UnityEngine;

public class ManageCuttingPlane : MonoBehaviour {
	Orbitals orbitals;
	Texture2D myTex;
	Color [] clearPixels;

	// Use this for initialization
	void Awake () {
		orbitals = FindObjectOfType(typeof (Orbitals)) as Orbitals ;
		
		//setup the slicer texture
		myTex = new Texture2D(256, 256);
		clearPixels = myTex.GetPixels();
		Color clearness = new Color(0.0f, 0.0f, 0.0f, 0.5f);
		for(int i=0; i<clearPixels.Length; i++){
			clearPixels[i] = clearness;	
		}
		
		myTex.SetPixels(clearPixels);
		myTex.Apply();
		
		MeshRenderer mr = GetComponentInChildren<MeshRenderer>();
		Material mat = mr.material;
		mat.mainTexture = myTex;
	}
	
	// Update is called once per frame
	void Update () {
		//rotate plane w/ respect to x,y,z axis
		if(orbitals.crossSectionX){
			//rotate about the y axis
			transform.eulerAngles = new Vector3(90.0f, 90.0f, 0.0f);
			renderer.enabled = true;
		} else if(orbitals.crossSectionY){
			//rotate about the x axis
			transform.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f); 
			renderer.enabled = true;
		} else if(orbitals.crossSectionZ){
			//rotate about the z axis
			transform.eulerAngles = new Vector3(90.0f, 0.0f, 0.0f);
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
		
	
	}
	
}
