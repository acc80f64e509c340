/*
 * Names the steps of a per-file web session, an S3 phase then a GAE phase.
 */
using UnityEngine;

[System.Serializable]
public enum WebSessionFileState{
	
	Idle,
	S3Start,
	S3InProgress,
	S3RequestComplete,
	GAEStart,
	GAEInProgress,
	GAERequestComplete,
	
}
