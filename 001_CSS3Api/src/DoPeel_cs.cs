using UnityEngine;
using System.Collections.Generic;

public class DoPeel_cs : MonoBehaviour
{
	private Plane pickPlane = new Plane();
	private Vector3 rootPosition;
	private float moveDistance = 0.0f;
	private Vector3 zPeelDirection;
	private float originalDistance = 0.0f;
	public List<Transform> objectsToPeel = new List<Transform>();
	public float maxDistance = 50.0f;
	public float minDistance = .5f;
	public bool recordForUndo = true;
	private float stylusDistance = 0;
	private Dictionary<Transform, Vector3> originalPosition = new Dictionary<Transform, Vector3>();
	private Dictionary<Transform, Vector3> offsetFromStylusPoint = new Dictionary<Transform, Vector3>();
	private Dictionary<Transform, Quaternion> qOriginalRotations = new Dictionary<Transform, Quaternion>();

	public void SetupPeel()
	{
		// do nothing... no objct to load!
		if(objectsToPeel.Count == 0)
			return;

		//-----------------------------------------------------------------
		// find the point on the stylus ray where we intercept
		RaycastHit hit = new RaycastHit();
		bool isHit = Physics.Raycast(ZS_Stylus.GetCurrentRay(), out hit, MainCamera.current.farClipPlane);
		// intercepted something, go to there
		if (isHit)
		{
			rootPosition = hit.point;
			stylusDistance = hit.distance;
		}
		// no intercept, go to where stylus is pretending to be
		else 
		{
			// find the distance to the first object
			float distance = Vector3.Distance(MainCamera.current.transform.position, objectsToPeel[0].position);
			stylusDistance = distance;
			rootPosition = ZS_Stylus.GetPointOnRay(distance);
		}

		//-----------------------------------------------------------------
		// setup for peeling
		pickPlane.SetNormalAndPosition(MainCamera.current.transform.forward.normalized, rootPosition);

		// walk all selected transforms
		foreach(Transform t in objectsToPeel)
		{
			if(t == null)
			{
				continue;
			}
			// record the original position
			if(!originalPosition.ContainsKey(t))
			{
				originalPosition.Add(t, t.position);
			}
			else
			{
				originalPosition[t] = t.position;
			}

			// record original rotation
			if(!qOriginalRotations.ContainsKey(t))
			{
				qOriginalRotations.Add(t, t.rotation);
			}
			else
			{
				qOriginalRotations[t] = t.rotation;
			}

			// calc offset for Rotation
			Vector3 offset = t.InverseTransformPoint(rootPosition);
			if(!offsetFromStylusPoint.ContainsKey(t))
			{
				offsetFromStylusPoint.Add(t, offset);
			}
			else
			{
				offsetFromStylusPoint[t] = offset;
			}


			// make sure we have an OriginalPosition
			EnsureOriginalPositionAttribute(t);
		}

		moveDistance = 0;
		zPeelDirection = MainCamera.current.transform.position - rootPosition;
		originalDistance = zPeelDirection.magnitude;
		zPeelDirection.Normalize();
	}


	public void FinishPeel()
	{
		// done with the objects for now
		objectsToPeel.Clear();
		
		// ...and done with the starting positions
		originalPosition.Clear();
		
		// ...next time we load one, the system has permission to record what it did for undo
		recordForUndo = true;
	}


	public void Peel(Vector2 pickPos, Quaternion qDelta)
	{
		Vector3 realPosition = ZS_Stylus.GetPointOnRay(stylusDistance);
		Vector3 fromObject = realPosition - rootPosition;

		// walk all selected transforms
		foreach(Transform t in originalPosition.Keys)
		{
			t.transform.rotation = qDelta * qOriginalRotations[t];

			Vector3 wP1 = t.TransformPoint(offsetFromStylusPoint[t]);
			Vector3 newPosition = realPosition - wP1;

			t.transform.position += newPosition;
		}
	}


	public void ZS_Peel()
	{

	}


	public void zPeel(float moveBy)
	{

		moveDistance += moveBy;
		Vector3 newPosition =  rootPosition - moveDistance * zPeelDirection;
		float newDistance = Vector3.Distance(newPosition, MainCamera.current.transform.position);

		// if we're too close...
		if (MainCamera.current.transform.InverseTransformPoint(newPosition).z < 0 
		    || newDistance < minDistance)
		{
			newPosition = MainCamera.current.transform.position + (-1.0f * minDistance * zPeelDirection);
			moveDistance = minDistance - originalDistance;
		}
		// if we're too far...
		else if (newDistance > maxDistance)
		{
			newPosition = MainCamera.current.transform.position + (-1.0f * maxDistance * zPeelDirection);
			moveDistance = maxDistance - originalDistance;
		}

		Vector3 newOffset = newPosition - rootPosition;

		// walk all selected transforms
		foreach(Transform t in originalPosition.Keys)
		{
			t.position = originalPosition[t] + newOffset;
		}
	}


	private void EnsureOriginalPositionAttribute(Transform t)
	{
		OriginalPosition oPos = t.GetComponent<OriginalPosition>();
		
		// if we don't have one, add it
		if (!oPos)
		{
			oPos = t.gameObject.AddComponent<OriginalPosition>();
			oPos.homePosition = t.position;
			oPos.homeQuaternion = t.rotation;
			oPos.enabled = true;
		}
	}
}
