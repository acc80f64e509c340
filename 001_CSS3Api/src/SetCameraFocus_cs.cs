/*
 * FocusOnObject bumps a request counter and starts a coroutine that, over duration seconds, moves
 * the focus to the part's centre and slides the camera along its current direction to a distance
 * fitting the part's size.
 */
using System.Collections;
using UnityEngine;

//Turns the camera's focus (the camera's parent) smoothly onto a part and brings the part into view
public class SetCameraFocus_cs : MonoBehaviour
{
	public float duration = 1f;
	private int focusRequest;

	public void FocusOnObject(Transform target)
	{
		focusRequest++;
		StartCoroutine(MoveFocus(target, focusRequest));
	}

	private IEnumerator MoveFocus(Transform target, int request)
	{
		Transform cam = MainCamera.main.transform;
		Transform focus = cam.parent;

		Vector3 center = target.position;
		// Without a renderer the part's position and a size of 1 are used.
		float size = 1f;
		if (target.renderer != null)
		{
			center = target.renderer.bounds.center;
			size = target.renderer.bounds.size.magnitude;
		}

		Vector3 startFocus = focus.position;
		Vector3 startCam = cam.localPosition;
		// The distance is 1.5 times the bounds diagonal, at least 0.5: a diagonal of 2 gives 3,
		// one of 0.2 gives 0.5. A camera sitting on the focus looks from -z.
		Vector3 endCam = (startCam.magnitude > 0f ? startCam.normalized : new Vector3(0f, 0f, -1f)) * Mathf.Max(size * 1.5f, 0.5f);

		float time = 0f;
		// a newer request takes over
		while (time < duration && request == focusRequest)
		{
			time += Time.deltaTime;
			// Time grows before percent is computed, so the last frame reaches percent 1 exactly.
			float percent = Mathf.Clamp(time / duration, 0f, 1f);
			focus.position = Vector3.Lerp(startFocus, center, percent);
			cam.localPosition = Vector3.Lerp(startCam, endCam, percent);
			yield return null;
		}
	}
}
