/*
 * Animates a group of objects collapsing into a point on screen. The objects are parented to this
 * helper, which starts at clickPos and glides toward the spot under guiScreenPos while shrinking.
 * After arrival each object is hidden, its recorded parent, scale and position are put back, and
 * the helper destroys itself.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class MoveToContainer : MonoBehaviour {
	public Vector2 guiScreenPos;
	public List<Transform> objectsToMove;
	public Vector3 clickPos;
	public float smoothTime = 10;

	private IEnumerator Start() {
		transform.position = clickPos;
		float depth = Vector3.Distance(MainCamera.current.transform.position, clickPos);
		Ray ray = MainCamera.current.ScreenPointToRay(new Vector3(guiScreenPos.x, guiScreenPos.y, 0));
		// The target lies on the ray through guiScreenPos at the camera distance of clickPos, so
		// the group crosses the view at roughly constant depth.
		Vector3 finalPos = ray.GetPoint(depth);

		Dictionary<Transform, Vector3> initialPos = new Dictionary<Transform, Vector3>();
		Dictionary<Transform, Vector3> initialScale = new Dictionary<Transform, Vector3>();
		Dictionary<Transform, Transform> initialParent = new Dictionary<Transform, Transform>();
		foreach (Transform obj in objectsToMove) {
			initialPos.Add(obj, obj.position);
			initialScale.Add(obj, obj.localScale);
			initialParent.Add(obj, obj.parent);
			obj.collider.enabled = false;
			// Parenting makes the objects follow the helper's position and scale; the original
			// parent is stored above so it can be restored.
			obj.parent = transform;
		}

		float initialDistance = Vector3.Distance(transform.position, finalPos);
		float currDistance = initialDistance;
		Vector3 velocity = Vector3.zero;
		yield return null;

		while (currDistance > 0.01) {
			transform.position = Vector3.SmoothDamp(transform.position, finalPos, ref velocity, smoothTime);
			currDistance = Vector3.Distance(transform.position, finalPos);

			// Scale tracks the remaining distance: with 4 units at the start and 1 left, the group
			// is drawn at 0.25. If start and target coincide, currDistance is 0 and the loop is
			// skipped.
			transform.localScale = Vector3.one *(currDistance / initialDistance);
			yield return null;
		}

		// Each object is deactivated before its transform is restored, so it vanishes at the
		// container point instead of reappearing at its old spot.
		foreach (Transform obj in objectsToMove) {
			obj.gameObject.active = false;
			obj.parent = initialParent[obj];
			obj.localScale = initialScale[obj];
			obj.position = initialPos[obj];
			obj.collider.enabled = true;
		}
		DestroyObject(this.gameObject);
	}
}
