/*
 * Holds per-animation settings set in the Inspector, plus a runtime active flag that starts false.
 */
using UnityEngine;

public class CSModelAnimation : MonoBehaviour {
	
	public string displayName;
	public string animationName;
	public float duration;
	public bool triggerable;
	
	private bool _isActive = false;
	
	public bool isActive {
		get{
			return _isActive;	
		}
		set{
			_isActive = value;
		}
	}
}
