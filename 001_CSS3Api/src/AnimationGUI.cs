/*
 * Draws an IMGUI panel that drives the scene's rigged animation manager. A Play toggle starts the
 * manager's PlayAnimations coroutine or stops playback. Each triggerable animation gets a button
 * below it that requests that animation.
 */
using UnityEngine;

public class AnimationGUI : MonoBehaviour {
	private bool playButtonState = false;
	private CSAnimationManager_Rigged animationManager;
	
	void Start()
	{
		animationManager = FindObjectOfType(typeof(CSAnimationManager_Rigged)) as CSAnimationManager_Rigged;
		
	}
	
	void OnGUI() {
		
		bool temp = GUI.Toggle(new Rect(10, 10, 200, 30), playButtonState, "Play");
		if(temp != playButtonState)
		{
			playButtonState = temp;	
			if(playButtonState)
			{
				animationManager.StartCoroutine(animationManager.PlayAnimations());
			}
			else
			{
				animationManager.StopAnimations();
			}
		}
		
		// Animation buttons stay greyed out until Play is on, and GUI.enabled stays set for the
		// rest of this OnGUI pass.
		GUI.enabled = playButtonState;
		
		float btnHeight = 40.0f;
		
		foreach(CSModelAnimation animation in animationManager.animations)
		{
			if(!animation.triggerable)
			{
				continue;	
			}
			
			temp = GUI.Toggle(new Rect(10, btnHeight, 100, 30), animation.isActive, animation.displayName, "button"); 
			
			// Only switching a button on makes a call; switching it off sends nothing to the
			// manager.
			if(temp != animation.isActive)
			{
				if(temp)
				{
					animationManager.RequestAnimation(animation);
				}
			}		
			btnHeight += 40;
		}
	}
}
