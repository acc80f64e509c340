using UnityEngine;

public class VRAutoAdjust : MonoBehaviour {

	StereoSettings stereoSettings;
	private float previousDistance;
	public float MaxZero = 20;
	private Vector3 previousCamPos;
	public AnimationCurve smoothe; 
	
	// Use this for initialization
	void Start () {
	
		stereoSettings = this.GetComponent<StereoSettings>();
		
		previousDistance = Vector3.Distance(MainCamera.main.transform.position, MainCamera.main.transform.parent.transform.position);
		previousCamPos = MainCamera.main.transform.position;

		Initialize();
	}
	
	void OnEnable ()
	{
		if(MainCamera.main != null)
		{
			previousDistance = Vector3.Distance(MainCamera.main.transform.position, MainCamera.main.transform.parent.transform.position);
			previousCamPos = MainCamera.main.transform.position;
		}
	}
	
	void Initialize ()
	{
		stereoSettings.SetStereoDistance(MaxZero);
	}
	// Update is called once per frame
	void Update () {
	
		float movement = Vector3.Distance(previousCamPos, MainCamera.main.transform.position);
		float currentDistance = Vector3.Distance(MainCamera.main.transform.position, MainCamera.main.transform.parent.transform.position);

		
		//if the camera has not moved
		if(movement < 0.1)
		{
			//update cam position and distance values
			previousCamPos = MainCamera.main.transform.position;
			previousDistance = currentDistance;
		}
		else
		{
			previousCamPos = MainCamera.main.transform.position;
		
			//if the distance has changed
			if(previousDistance != currentDistance)
			{
				//convert distance to a percentage of MaxZero
				float pos = currentDistance / this.MaxZero;
				
				float smoothVal = this.smoothe.Evaluate(pos);
				
				float evaluatedVal = smoothVal * this.MaxZero;
				
				float evaluatedDistance = Mathf.Clamp(evaluatedVal, 1, MaxZero);
				
				//get the dif between the stereolevel(distance) needed and the one in place
				float diff = evaluatedDistance - stereoSettings.GetStereoDistance();
				//get the dif between the cur distance and the previous distance
				float distance = currentDistance - previousDistance;
				
				//if the camera is zooming out
				if(distance > 0)
				{
					//if the distace is greater than the new StereoDistance 
					if(diff > 0)
					{
						float i = stereoSettings.GetStereoDistance() + Mathf.Min(diff, distance);
						stereoSettings.SetStereoDistance(i);
						previousDistance = currentDistance;
					}	
				}
				else
				{
					if(diff < 0)
					{
						float i = stereoSettings.GetStereoDistance() + Mathf.Max(diff, distance);
						stereoSettings.SetStereoDistance(i);
						previousDistance = currentDistance;
					}
	
				}
			}					
		}
		

		
	}
	
}
