/*
 * Draws the assigned slide's GUI at the fixed position (10, 10) on every GUI pass.
 */
using UnityEngine;

public class DebugDrawSlide : MonoBehaviour
{
	public SlideData slide;

	void Start () {
	  
	}
	
        private void OnGUI()
        {
            slide.myGUI.slidePos = new Vector2(10, 10);
            slide.myGUI.DrawSlideGUI();
        }
}
