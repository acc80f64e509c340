/*
 * Draws an IMGUI animation dock in the lower right corner, either for rigged skinned-mesh
 * animations or for a mesh-morph slider, depending on which Show method was called last. Each Show
 * method sets the dock rectangle, finds the scene's animation manager and starts a coroutine that
 * slides the dock up to a 35-pixel title strip. Clicking the title toggles between that strip and
 * the full box through MoveGUI, which eases yOffset over 0.3 seconds, and both draw methods read
 * yOffset each frame. Starting playback or enabling the morph turns off the dissect buttons, label
 * buttons and presenter found in Awake, and stopping turns them back on.
 */
using UnityEngine;
using CSToolManager;
using System.Collections;

public class DrawLowerRightDock : MonoBehaviour 
{
	
	public GUISkin	rightDockSkin;
	public GUISkin	stdSkin;
	
	public Texture2D	playIcon;
	public Texture2D	pauseIcon;
	public Texture2D	stopIcon;
	
	public Vector2	offset;
	public Vector2	size;
	
	/// <summary>
	/// Pixels the dock's top edge sits above the screen bottom: 0 keeps it off-screen, 35 shows
	/// only the title, and dockRect.height shows the whole box.
	/// </summary>
	private float	yOffset;
	
	private enum DisplayContent
	{
		skinnedMesh,
		meshMorph,
		none
	}
	private DisplayContent displayContent = DisplayContent.none;
	private Vector2		interfaceSize;
	private Rect		dockRect;
	
	private bool	skinnedIsPlaying;
	private bool	isPaused;
	
	private CSAnimationManager_Rigged 		riggedAnimationManager;
	private CSAnimationManager_MeshMorph	meshMorphManager;

	private enum GUIState
	{
		minimized,
		maximized,
		hidden,
		
		movingToMax,
		movingToMin,
		movingToHidden
	}
	/// <summary>
	/// Starting hidden means OnGUI draws nothing until a Show method runs.
	/// </summary>
	private GUIState	guiState = GUIState.hidden;
	
	ToolManager_v2			toolManager;
	PresentationMananger	presentationManager;
	
	//##########################################
	public void ShowSkinnedAnimationInterface()
	{
		// The oversized width and height only serve the first layout; the first Repaint replaces
		// them with the measured box size, and x and y are recomputed on every draw.
		dockRect				= new Rect((float)Screen.width, (float)Screen.height, 5000, 5000);
		isPaused 				= false;
		skinnedIsPlaying		= false;
		riggedAnimationManager 	= FindObjectOfType(typeof(CSAnimationManager_Rigged)) as CSAnimationManager_Rigged;
		
		// StartCoroutine runs MinimizeGUI up to its first yield at once, so guiState leaves hidden
		// before this method returns and the dock is drawn from the next OnGUI call.
		StartCoroutine(MinimizeGUI(true));
		displayContent 			= DisplayContent.skinnedMesh;
	}
	
	//##########################################
	public void ShowMeshMorphInterface()
	{
		// This dock keeps its fixed 200 by 88 size because the morph draw method never remeasures
		// it, so maximizing raises it by exactly 88 pixels.
		dockRect				= new Rect((float)Screen.width - 204.0f, (float)Screen.height, 200, 88);
		meshMorphManager		= FindObjectOfType(typeof(CSAnimationManager_MeshMorph)) as CSAnimationManager_MeshMorph;

		StartCoroutine(MinimizeGUI(true));
		displayContent 			= DisplayContent.meshMorph;
	}
	
	
	//##########################################
	public void HideDock()
	{
		// yOffset is left unchanged, so the next Show call slides from its current position to 35.
		guiState = GUIState.hidden;
		displayContent = DisplayContent.none;
	}

	//##########################################
	private IEnumerator MinimizeGUI(bool pauseBefore)
	{
		guiState = GUIState.movingToMin;
		
		if ( pauseBefore == true )
		{
			yield return new WaitForSeconds(0.5f);
		}
		
		// Waiting on MoveGUI keeps the state at movingToMin during the slide, and title clicks in
		// that time match neither branch and are ignored.
		yield return StartCoroutine(MoveGUI(35));
		guiState = GUIState.minimized;
	}
	
	//##########################################
	private IEnumerator MaxmimizeGUI()
	{
		guiState = GUIState.movingToMax;


		yield return StartCoroutine(MoveGUI(dockRect.height));
		guiState = GUIState.maximized;
	}
	
	//##########################################
	private IEnumerator MoveGUI( float finalOffset )
	{
		float duration = 0.3f;
		float passedTime = 0.0f;
		// The curve runs from (0, 0) to (0.3, 1) and is sampled at elapsed seconds; at 0.15 s it
		// gives 0.5, so a move from 35 to 135 sets yOffset to 85.
		AnimationCurve movementCrv = AnimationCurve.EaseInOut(0.0f, 0.0f, duration, 1.0f);
		float initialOffset = yOffset;
		
		while ( passedTime < duration )
		{
			yOffset = Mathf.Lerp(initialOffset, finalOffset, movementCrv.Evaluate(passedTime) ) ;
			
			passedTime += Time.deltaTime;
			yield return null;
		}
		
		// The loop stops once the elapsed time reaches the duration, before the curve reaches 1,
		// so the exact target is set here.
		yOffset = finalOffset;
	}
	
	// ############################################
	private void DisableStandardTools()
	{
		toolManager.EnableDissectButtons(false);
		toolManager.EnableLabelButtons(false);
		presentationManager.presenterIsEnabled = false;
	}
	
	//##########################################
	public void EnableStandardTools()
	{
		toolManager.EnableDissectButtons(true);
		toolManager.EnableLabelButtons(true);
		presentationManager.presenterIsEnabled = true;
	}

	//##########################################
	private void Awake()
	{
		toolManager = FindObjectOfType(typeof(ToolManager_v2)) as ToolManager_v2;
		presentationManager = FindObjectOfType(typeof(PresentationMananger)) as PresentationMananger;
	}
	
	//##########################################
	void OnGUI () 
	{
		if ( guiState == GUIState.hidden )
			return;
		
		switch (displayContent )
		{
		case DisplayContent.skinnedMesh:
			DrawSkinnedAnimationGUI();
			break;
		case DisplayContent.meshMorph:
			DrawMeshMorphAnimationGUI();
			break;
		}
	}
	
	// ########################################
	private void DrawSkinnedAnimationGUI()
	{
		if ( riggedAnimationManager == null)
		{
			return;
		}
		
		// The 4-pixel overhang pushes the box slightly past the right edge, and y follows yOffset
		// so the coroutines visibly move the dock.
		dockRect.x 		= (float)Screen.width  - dockRect.width + 4.0f;
		dockRect.y 		= (float)Screen.height - yOffset;
				
		GUI.skin = rightDockSkin;
		GUILayout.BeginArea( dockRect );
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		GUILayout.BeginVertical( "box", GUILayout.MaxWidth(200));
		
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		// The title button has no text and takes its look from the animationTitle style. It
		// collapses the dock and stops playback when maximized, and expands it when minimized.
		if ( GUILayout.Button("", "animationTitle") )
		{
			isPaused = false;
			skinnedIsPlaying = false;
			
			if (guiState	== GUIState.maximized)
			{
				EnableStandardTools();
				
				riggedAnimationManager.StopAnimations();
				
				isPaused = false;
				StartCoroutine(MinimizeGUI(false) );
			}
			else if ( guiState == GUIState.minimized )
			{
				StartCoroutine(MaxmimizeGUI() );
			}
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		
		GUI.skin	= stdSkin;
		GUILayout.BeginHorizontal();
		// The toggle returns its new state, so a mismatch with the stored flag means it was
		// clicked in this frame.
		bool playIsPaused	= GUILayout.Toggle(skinnedIsPlaying, playIcon, "button");	
		if ( playIsPaused != skinnedIsPlaying )
		{
			skinnedIsPlaying = !skinnedIsPlaying;
			
			// request the animation again
			if ( skinnedIsPlaying == true )
			{
				// The manager's coroutine runs on this component, so it stops if this object is
				// disabled.
				StartCoroutine( riggedAnimationManager.PlayAnimations() );
				DisableStandardTools();
			}
			else
			{	
				EnableStandardTools();
				riggedAnimationManager.StopAnimations();
				isPaused = false;
			}
		}	
		
		// The pause toggle is greyed out and ignores clicks unless playback is on.
		GUI.enabled = skinnedIsPlaying;
		
			bool pauseState	= GUILayout.Toggle(isPaused, pauseIcon, "button");
			if ( pauseState != isPaused )
			{
				isPaused = !isPaused;
				
				riggedAnimationManager.PauseAnimation(isPaused);
			}
		
		GUI.enabled = true;
		GUILayout.EndHorizontal();
		
		GUILayout.Space(10);
		
	
		// Only switching an animation on sends a request; clicking an active one changes nothing
		// here.
		foreach ( CSModelAnimation animation in riggedAnimationManager.animations )
		{
			bool animationState = GUILayout.Toggle(animation.isActive, animation.displayName, "button");
			if ( animationState != animation.isActive )
			{
				if ( animationState == true)
				{
					riggedAnimationManager.RequestAnimation( animation );
				}
			}
		}
		
		GUILayout.EndVertical();
		// GetLastRect is valid only during Repaint and gives the vertical box's size, so
		// maximizing travels exactly the box height.
		if ( Event.current.type == EventType.Repaint)
		{
			Rect lastRect = GUILayoutUtility.GetLastRect();
			dockRect.width	= lastRect.width;
			dockRect.height	= lastRect.height;
			
			MouseOverGUI.CheckRectangle( dockRect );
		}
		
		
		
		GUILayout.EndHorizontal();
		GUILayout.FlexibleSpace();
		GUILayout.EndArea();
	}
	
	// ########################################
	private void DrawMeshMorphAnimationGUI()
	{
		if ( meshMorphManager == null)
		{
			return;
		}
		
		dockRect.x 		= (float)Screen.width  - dockRect.width + 4.0f;
		dockRect.y 		= (float)Screen.height - yOffset;
				
		GUI.skin = rightDockSkin;
		GUILayout.BeginArea( dockRect );
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		GUILayout.BeginVertical( "box", GUILayout.MaxWidth(200));
		
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		if ( GUILayout.Button("", "animationTitle") )
		{
			isPaused = false;
			skinnedIsPlaying = false;
			
			if (guiState	== GUIState.maximized)
			{
				StartCoroutine(MinimizeGUI(false) );
				
				EnableStandardTools();
				
				// The morph is switched off only if it was on when the dock collapsed.
				if ( meshMorphManager.morphIsEnabled == true)
				{
					meshMorphManager.morphIsEnabled = false;
					EnableStandardTools();
				}
			}
			else if ( guiState == GUIState.minimized )
			{
				StartCoroutine(MaxmimizeGUI() );
			}
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		
		GUI.skin	= stdSkin;
		GUILayout.BeginHorizontal();
		// The label comes from CSTermManager for the current language, and the returned state is
		// written straight to the manager.
		bool playIsPaused	= GUILayout.Toggle(meshMorphManager.morphIsEnabled, CSTermManager.GetLabelFromFrameAndLanguage(4699, CSTermManager.currentLanguage, "Enable"), "button");	
		if ( playIsPaused != meshMorphManager.morphIsEnabled )
		{
			meshMorphManager.morphIsEnabled = playIsPaused;
			// request the animation again
			if ( meshMorphManager.morphIsEnabled  == true )
			{
				DisableStandardTools();
			}
			else
			{	
				EnableStandardTools();
			}
		}	
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		
		GUI.enabled = meshMorphManager.morphIsEnabled;
		
			// The slider is laid out even when disabled so the box keeps its size, but its 0 to 1
			// value is applied only while the morph is enabled.
			float meshMorhpPercent = GUILayout.HorizontalSlider(meshMorphManager.percent, 0.0f, 1.0f);
			if ( meshMorphManager.morphIsEnabled == true )
			{
				meshMorphManager.percent = meshMorhpPercent;
			}
		
		GUI.enabled = true;
		
		GUILayout.EndVertical();
		if ( Event.current.type == EventType.Repaint)
		{
			// The rectangle is not remeasured here, so the fixed 200 by 88 size set in
			// ShowMeshMorphInterface is used.
			MouseOverGUI.CheckRectangle( dockRect );
		}
		
		
		
		GUILayout.EndHorizontal();
		GUILayout.FlexibleSpace();
		GUILayout.EndArea();
	}
}
