/*
 * Holds a public return code, defaulting to zero, and a feedback string.
 */
using UnityEngine;

public class LoadCSDataFile : MonoBehaviour {

    public int returnCode = 0;
    public string feedback;
}
