using UnityEngine;
using System.Collections.Generic;

public class DoStick_cs : MonoBehaviour
{
	public List<Transform> stickUs = new List<Transform>();
	public bool recordForUndo = true; 
	private Dictionary<Transform, Vector3> originalPosition = new Dictionary<Transform, Vector3>();
	
	void Awake()
	{

	}

	public void Stick()
	{
		bool anyMoved = false;

		// walk stickUs
		foreach(Transform t in stickUs)
		{
			// skip anything without an OriginalPosition
			OriginalPosition oPos = t.GetComponent<OriginalPosition>();
			if(!oPos)
			{
				continue;
			}
			
			// set up the move
			MoveMeTo_cs mmt = t.GetComponent<MoveMeTo_cs>();
			if (!mmt)
			{
				mmt = t.gameObject.AddComponent<MoveMeTo_cs>();
			}
			mmt.finalPos = CSModelManager.modelRoot.transform.TransformPoint(oPos.homePosition);
			mmt.approxTime = 0.5f;


			// rotate huh
			RotateMeTo_cs rmt = t.GetComponent<RotateMeTo_cs>();
			if (!rmt)
			{
				rmt = t.gameObject.AddComponent<RotateMeTo_cs>();
			}
			
			rmt.finalQuat = oPos.homeQuaternion;
			
			// and what did we get?
			originalPosition.Add(t, t.position);
			
			// allow undo only if we're going to move atleast one part
			if(!anyMoved && Vector3.Distance(mmt.finalPos, t.position) > .1)
			{
				anyMoved = true;
			}

		}

		stickUs.Clear();
		originalPosition.Clear();
		recordForUndo = true;
	}
}
