using UnityEngine;

public class GetFingerprint : MonoBehaviour {

	// Use this for initialization
	void Start () {
        ComputerInfo.GenerateCurrentFingerprint();
        ComputerInfo.SaveCurrentFingerprint();
	}
}
