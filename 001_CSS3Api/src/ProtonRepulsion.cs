/*
 * Each frame, pushes this proton by the repulsion that its parent nucleus computes.
 */
using UnityEngine;

public class ProtonRepulsion : MonoBehaviour {

	void Update () {
		ManageNucleus parent = transform.parent.GetComponent<ManageNucleus>();
		Vector3 protonsForce = parent.CalculatProtonForce(this.gameObject);
		rigidbody.AddForce(protonsForce);
	}
}
