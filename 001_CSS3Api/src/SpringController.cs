/*
 * ReleaseSpring destroys the joint, waits for it to vanish, pushes the particle randomly, then
 * destroys the particle a second later.
 */
using UnityEngine;
using System.Collections;

public class SpringController : MonoBehaviour {
	private SpringJoint sj;

	public void ReleaseSpring(){
		StartCoroutine(WaitAndDestroy());
	}
	
	IEnumerator WaitAndDestroy(){
		Destroy(sj);
		while(sj!=null){
			yield return null;
		}
		rigidbody.AddForce(5000* Random.insideUnitSphere);
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
	}

	void Start () {
		sj = GetComponent<SpringJoint>();
	}
}
