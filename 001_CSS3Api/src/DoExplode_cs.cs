using UnityEngine;
using System.Collections.Generic;

public class DoExplode_cs : MonoBehaviour
{	
	public AnimationCurve explodeCurve;
	public List<Transform> objectsToExplode = new List<Transform>();
	public bool recordForUndo = true; 
	private Dictionary<Transform, Vector3> originalPosition = new Dictionary<Transform, Vector3>();
	public float radius = 25;														// an indication of how big our model is
	
	void Awake()
	{

	}

	public void Explode()
	{
		bool anyMoved = false;

		// walk objectsToExplode
		foreach(Transform t in objectsToExplode)
		{
			// make sure we have an OriginalPosition
			EnsureOriginalPositionAttribute(t);
			
			// set up the move
			MoveMeTo_cs mmt = t.GetComponent<MoveMeTo_cs>();
			if (!mmt)
			{
				mmt = t.gameObject.AddComponent<MoveMeTo_cs>();
			}
			Vector3 exPos = GetExplodePosition(t);
			mmt.finalPos = exPos;
			mmt.approxTime = 1.5f;
			mmt.slowThenFast = explodeCurve;
			mmt.useSlowThenFast = true;
			originalPosition.Add(t, t.position);
			if(!anyMoved && Vector3.Distance(exPos, t.position) > .1)
			{
				anyMoved = true;
			}
		}

		originalPosition.Clear();
		objectsToExplode.Clear();
		recordForUndo = true;
	}


	#region Explode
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

	private Vector3 GetExplodePosition(Transform t)
	{
		// do we want fisheye?
		if(Input.GetKey(KeyCode.Alpha1))
		{
			Vector3 targetPosition = Vector3.zero;
			if(t.renderer != null)
			{
				// get current centerpoint in camera reference frame
				Vector3 localPosition = MainCamera.main.transform.InverseTransformPoint(t.renderer.bounds.center);
				
				// magnitude is distance towards or away from us, and that stays the same
				float magnitude = localPosition.magnitude;
				
				// normalize is the direction in the XY plane, we're going to push it outwards
				localPosition.Normalize();
				
				// create a new position which is our old magnitude OUTSIDE the model, and the same direction... outwards
				Vector3 resultPosition = (magnitude + radius) * localPosition;
				
				// convert to world coordinates
				targetPosition = MainCamera.main.transform.TransformPoint(resultPosition);
			}
			return targetPosition;
		}
		else
		{
			ExplodePosition ep = t.GetComponent<ExplodePosition>();
			if (ep != null && ep.explodePosition != Vector3.zero)
			{
				return ep.explodePosition;
			}
			
			Vector3 explodePosition = new Vector3(Random.Range(-25, 25), Random.Range(-25, 25), Random.Range(-25, 25));
			if(ep == null)
			{
				ep = t.gameObject.AddComponent<ExplodePosition>();
			}
			ep.explodePosition = explodePosition;
			
			return explodePosition;
		}
	}
	#endregion
}
