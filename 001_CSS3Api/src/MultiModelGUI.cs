/*
 * Draws a strip of 32 pixel thumbnails along the bottom of the screen, one per model stored in
 * MultiModelManager, and swaps the shown model when one is clicked. Nothing is drawn until the
 * data manifest is ready and at least one model is stored; a spinner follows the strip while more
 * models are queued for loading.
 */
using UnityEngine;
using System.Collections.Generic;

public class MultiModelGUI : MonoBehaviour {

	private MultiModelManager multiModelManager;
	private PresentationMananger pm;
	public GUISkin masterSkin;
	
	public Texture2D thumbBG;
	public Texture2D thumbUnderlay;
	public Texture2D thumbOverlay;
	
	private float spinnerVal;
	
	
	void Awake(){
		multiModelManager = FindObjectOfType(typeof(MultiModelManager)) as MultiModelManager;
		pm = FindObjectOfType(typeof(PresentationMananger)) as PresentationMananger;
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){
		if( !DataManifest.ManifestIsReady() ){
			return;
		}
		
		if(multiModelManager.modelStates.Count <= 0){
			return;
		}else{
			GUI.skin = masterSkin;
			
			CSData_ManifestItem item = null;
			Color oldColor;
			
			float wRatio = 32f;
			// Centres the strip: on a 1024 wide screen with 3 models, 512 - 3 * 32 / 2 = 464, so
			// the thumbnails span 464 to 560.
			float startX = Screen.width/2 - multiModelManager.modelStates.Count*wRatio/2;
			
			Rect outerBox = new Rect(startX,(Screen.height-wRatio),(multiModelManager.modelStates.Count*wRatio),wRatio);
			MouseOverGUI.CheckRectangle(outerBox);
			
			foreach (KeyValuePair<string, ModelInfo> state in multiModelManager.modelStates) {
				item = DataManifest.GetItem(state.Key);
				if(item != null){
					
					
					oldColor = GUI.color;
					
					Rect smallBox = new Rect(startX, Screen.height - wRatio , wRatio, wRatio);
					
					Color buttonColor = new Color(0f,0f,0f,0f);
					// A click swaps only to a different model and only when no model or slide
					// transition is running; the flag set here is cleared by MultiModelManager
					// once the fade-in ends.
					if(GUI.Button(smallBox, string.Empty, GUIStyle.none) && CSDataManager.currentDataName != state.Key && !multiModelManager.transitionInProgress && !pm.transitioningBetweenSlides){
						
						multiModelManager.transitionInProgress = true;
						
						//put a hold on model swapping while we do this to protect the annotation state
						multiModelManager.FadeCurrentModelOut();
						multiModelManager.FadeModelIn(state.Key);
					}
					
					// The background is transparent by default, half grey on hover and opaque
					// black while the left button is held.
					if(Utilities.MouseInGuiRect(smallBox)){
						buttonColor = new Color(0.5f,0.5f,0.5f,0.7f);
						if(Input.GetMouseButton(0)){
							buttonColor = new Color(0f,0f,0f,1f);	
						}
					}
					
					GUI.color = buttonColor;
					GUI.DrawTexture(smallBox, thumbBG);
					
					GUI.color = oldColor;
					GUI.DrawTexture(smallBox, thumbUnderlay);
					if(item.GetMyThumbnail() != null){
						GUI.DrawTexture(smallBox, item.GetMyThumbnail());
					}
					
					startX += wRatio;
				}				
			}
			
			if(multiModelManager.loadingQueueInProgress){
				// startX has advanced past the last thumbnail, so the spinner sits just after the
				// strip.
				spinnerVal = CSGUIWidgets.DrawSpinner(new Vector2(startX+3,Screen.height-wRatio+3),spinnerVal,string.Empty);
			}
		}
		
	}
}
