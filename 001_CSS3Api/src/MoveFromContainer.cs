/*
 * Plays an unpacking animation for a group of objects. Each object starts shrunk at a point in the
 * scene under guiScreenPos and glides back to the place it already stood, growing back to its own
 * scale as it goes. Start runs as a coroutine. It records every target position and scale, turns
 * colliders off during the flight, then sets the exact targets, turns colliders back on and
 * destroys this helper object.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class MoveFromContainer : MonoBehaviour {
	public Vector2 guiScreenPos;
	public List<Transform> objectsToMove;
	public Vector3 clickPos;
	public float gain = 10;

	private IEnumerator Start() {
		// With nothing to move, the helper destroys itself at once; objectsToMove[0] below needs
		// at least one entry.
		if (objectsToMove.Count == 0) {
			DestroyObject(this.gameObject);
			yield break;
		}
		// The emission point lies on the ray through guiScreenPos, at the same camera distance as
		// the first object, so the objects appear to come out of that screen spot at that object's
		// depth.
		float depth = Vector3.Distance(MainCamera.current.transform.position, objectsToMove[0].position);
		Ray ray = MainCamera.current.ScreenPointToRay(new Vector3(guiScreenPos.x, guiScreenPos.y, 0));
		transform.position = ray.GetPoint(depth);

		Dictionary<Transform, Vector3> finalPos = new Dictionary<Transform, Vector3>();
		Dictionary<Transform, Vector3> finalScale = new Dictionary<Transform, Vector3>();
		foreach (Transform obj in objectsToMove) {
			finalPos.Add(obj, obj.position);
			finalScale.Add(obj, obj.localScale);
			obj.position = transform.position;
			obj.localScale = new Vector3(0.01f, 0.01f, 0.01f);
			obj.collider.enabled = false;
		}

		bool somethingMoved = true;
		float deltaTime = 0;
		while (somethingMoved) {
			somethingMoved = false;
			foreach (Transform obj in objectsToMove) {
				// Each frame closes a fraction Time.deltaTime * gain of the remaining gap (at 60
				// fps with gain 10, about one sixth), so motion eases out and never quite lands;
				// the 0.1 snap below finishes it.
				obj.position = Vector3.Lerp(obj.position, finalPos[obj], Time.deltaTime * gain);

				// Scale follows progress along the path: an object 3 units into a 6 unit trip is
				// drawn at half its final scale.
				float percent = Vector3.Distance(obj.position, transform.position) / Vector3.Distance(finalPos[obj], transform.position);
				obj.localScale = finalScale[obj] * percent;


				if (Vector3.Distance(obj.position, finalPos[obj]) < 0.1) {
					obj.localScale = finalScale[obj];
					obj.position = finalPos[obj];
				} else {
					somethingMoved = true;
				}
			}
			yield return null;

			deltaTime += Time.deltaTime;
			// Gives up after three seconds of frames, so the coroutine cannot loop forever if an
			// object never gets within 0.1.
			if (deltaTime > 3) {
				Debug.Log("Move From Container took too long. Suppuku!");
				DestroyObject(this.gameObject);
					yield break;
			}
		}

		foreach (Transform obj in objectsToMove) {
			obj.localScale = finalScale[obj];
			obj.position = finalPos[obj];
			obj.collider.enabled = true;
		}
		DestroyObject(this.gameObject);
	}
}
