/*
 * Holds a position and a rotation as public data; it has no behaviour.
 */
using UnityEngine;

public class OriginalPosition : MonoBehaviour {

	public Vector3 homePosition;
	public Quaternion homeQuaternion;
	
}
