/*
 * Moves the object to finalPos and then removes itself, either along the eased curve over
 * approxTime seconds or by SmoothDamp using approxTime as smoothing time. Start destroys any other
 * MoveMeTo_cs on the object.
 */
using UnityEngine;


public class MoveMeTo_cs : MonoBehaviour {
	
	public Vector3 finalPos;
	private float elapsedTime;
    public bool useSlowThenFast;
    public float approxTime = 0.1f;
	
	public AnimationCurve slowThenFast = AnimationCurve.EaseInOut( 0.0f,  0.0f,  1.0f, 1.0f);

	
	/// <summary>
	/// (-1,-1,-1) marks "not yet captured"; the first Update replaces it with the current position.
	/// </summary>
	private Vector3 startPos = new Vector3(-1, -1, -1);
     Vector3 velocity = Vector3.zero;
	
	float threshold = 0.01f;
	
	
	void Start () {
		
		
			MoveMeTo_cs[] scripts = (MoveMeTo_cs[])gameObject.GetComponents<MoveMeTo_cs>();
			foreach( MoveMeTo_cs script in scripts){
				if(script != this){
					Destroy(script);
				}
			}

		
	}
	
	void Update () {
		
		if(startPos.x == -1 && startPos.y == -1 && startPos.z == -1){
			startPos = transform.position;
		}
		
		Vector3 newPos;
        if (useSlowThenFast)
        {
            // With approxTime 0.1, at 0.05 s the default EaseInOut curve gives 0.5, halfway.
            float fraction = slowThenFast.Evaluate(elapsedTime / approxTime);
            newPos = Vector3.Lerp(startPos, finalPos, fraction);
            elapsedTime += Time.deltaTime;
        }
        else
        {
            newPos = Vector3.SmoothDamp(transform.position, finalPos, ref velocity, approxTime);
        }

		// Within 0.01 of the target it snaps exactly, notifies the root via SendMessage (no
		// receiver required), and destroys itself.
		if( Vector3.Distance(newPos, finalPos) < threshold){
            transform.position = finalPos;
            transform.root.SendMessage("ObjectHasMoved", null, SendMessageOptions.DontRequireReceiver);
			Destroy(this);
		}else{
            transform.position = newPos;
		}
	
		
	}
}
