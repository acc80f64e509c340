/*
 * Slerps localRotation from its value at Start to finalQuat over totalTime seconds, then destroys
 * itself; a newly started instance removes any older one.
 */
using UnityEngine;

public class RotateMeTo_cs : MonoBehaviour {
	
	Quaternion initialQuat;
	Quaternion currentQuat;
	float currentTime;
	public Quaternion finalQuat;
	
	float percent;
	public float totalTime = 0.1f;

	// Use this for initialization
	void Start () {
			
		RotateMeTo_cs[] scripts = (RotateMeTo_cs[])gameObject.GetComponents<RotateMeTo_cs>();
		foreach( RotateMeTo_cs script in scripts){
			if(script != this){
				Destroy(script);
			}
		}
		
		currentTime =  0.0f;
		initialQuat = transform.localRotation;
	}
	
	// Update is called once per frame
	void Update () {
		// percent is taken before currentTime advances, and Slerp clamps it, so the frame with
		// percent ≥ 1 lands exactly on finalQuat before Destroy.
		percent = currentTime/totalTime;	
		currentQuat = Quaternion.Slerp(initialQuat, finalQuat, percent);
		transform.localRotation = currentQuat;
		
		currentTime += Time.deltaTime;
		if(percent >= 1.0f){
			Destroy(this);
		}
	}
}
