/*
 * Component holding a single public keepNumbers flag, false by default.
 */
using UnityEngine;



using LitJson;

public class GenerateLabels : MonoBehaviour {

	public bool keepNumbers = false;
}
