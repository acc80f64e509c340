/*
 * Draws a color swatch button and, when it is clicked, a pop-up spectrum picker with an optional
 * opacity slider, all with immediate-mode GUI. DrawGUI must be called from the owner's OnGUI; the
 * draw methods recompute pickerRect and rootOffset each frame, and the mouse coroutines read both
 * values for hit tests. PickerIsActive runs while the picker is open and starts the spectrum and
 * slider drag coroutines on each press inside it. Every color change goes through
 * UpdateSwatchColor, which recolors the swatch texture.
 */
using UnityEngine;
using System.Collections;

public class ColorPickerGUI : MonoBehaviour {

	public enum PickerDirection {left, right, up, down};
		
	public Vector2 indicatorPos = new Vector2(119, 96);
	public Color pickedColor = Color.white;
	public float opacity = .5f;
	public GUISkin skin;
	public Vector2 rootPos;
	public Vector2 offset = Vector2.zero;
	public Texture2D spectrum;
	public Texture2D opacitySld;
	public Texture2D swatchOverlayMaster;
	private Texture2D swatchOverlay;
	private Vector2 rootOffset = Vector2.zero;
	private Vector2 spectrumCnt;
	private Vector2 pixelSpace_spectrum;
	public bool showPicker = false;
	public bool showOpacity = true;
	public PickerDirection pickerDirection;
	private Rect pickerRect;
	private Vector2 spectrumOffsetFromPointer = Vector2.zero;

	//--------------------------------------------------------------------------------
	void Awake() {
		// The swatch texture is 32 by 21, so SetPixels in UpdateSwatchColor needs
		// swatchOverlayMaster to have the same pixel count.
		swatchOverlay = new Texture2D(32, 21);
		// GUI y grows downward but texture rows grow upward, so y is flipped against the spectrum
		// height before sampling.
		pickedColor = spectrum.GetPixel((int)indicatorPos.x, spectrum.height - (int)indicatorPos.y);
		pickedColor.a = opacity;
		UpdateSwatchColor();
	}

	IEnumerator PickerIsActive () {
		showPicker = true;
		//if we ever add "this" to any menu, let us know that we've clicked open a picker
		BroadcastMessage("m_ColorPickerIsActive", SendMessageOptions.DontRequireReceiver);

		// A press outside pickerRect closes the picker. A press inside starts both drag handlers,
		// and each one quits on its first frame if the press missed its own area.
		while (showPicker) {
			if (Input.GetMouseButtonDown(0)) {
				// Mouse y is flipped so it can be compared with GUI-space rects.
				Vector2 mPixelSpace = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
				if (pickerRect.Contains(mPixelSpace) == false) {
					showPicker = false;
				}
				else {
					StartCoroutine(HandleMouseOnSpectrum());
					if(showOpacity) {
						StartCoroutine(HandleMouseOnSlider());
					}
				}
			}
			yield return null;
		}
	}
	
	public void SetPickedColorFromIndicatorPosAndOpacity (Vector2 setPosition, float setOpacity) {
		indicatorPos = setPosition;
		opacity = setOpacity;
		pickedColor = spectrum.GetPixel((int)indicatorPos.x, spectrum.height - (int)indicatorPos.y);
		pickedColor.a = setOpacity;
		UpdateSwatchColor();
	}
	
	public Color GetColorFromIndicatorPos (Vector2 position) {
		return spectrum.GetPixel((int)position.x, spectrum.height - (int)position.y);
	}
	
	//--------------------------------------------------------------------------------
	public void DrawGUI() {
		GUI.skin = skin;
		
		if(GUI.Button(new Rect(rootPos.x, rootPos.y, 34, 23), string.Empty)) {
			// The guard keeps a second PickerIsActive coroutine from starting while one is already
			// running.
			if (showPicker == false) StartCoroutine(PickerIsActive());
		}
		
		GUI.DrawTexture(new Rect(rootPos.x, rootPos.y, 34, 23), swatchOverlay);
		
		if(showPicker) {
			if(showOpacity) {
				DrawPicker_SpectrumAndOpacity();
			}
			else {
				DrawPicker_JustSpectrum();
			}
			
			DrawPointer();
		}
		
		// This only sets the shared flag to true and never clears it.
		if(showPicker && pickerRect.Contains(GUIUtility.GUIToScreenPoint(Event.current.mousePosition))) {
			MouseOverGUI.mouseOverGUI = true;
		}
	}
	
	//------------------------------------
	private void DrawPointer() {
		if(pickerDirection == PickerDirection.left) {
			Vector2 pointerOffset = new Vector2(25, 3);
			GUI.Box(new Rect(rootPos.x + pointerOffset.x, rootPos.y + pointerOffset.y, 13, 14), string.Empty, "leftPointer");
		}
		else if(pickerDirection == PickerDirection.up) {
			// spectrumOffsetFromPointer shifts the picker, and the same shift is applied to the
			// pointer so the pointer stays lined up with it.
			GUI.Box(new Rect(pickerRect.x + .5f*pickerRect.width - 10 + spectrumOffsetFromPointer.x, pickerRect.y - 5 + spectrumOffsetFromPointer.y, 13, 14), string.Empty, "upPointer");
		}
	}
	
	//------------------------------------
	private void DrawPicker_JustSpectrum() {
		if(pickerDirection == PickerDirection.left) {
			rootOffset = new Vector2(35, -82);
		}
		else if(pickerDirection == PickerDirection.up) {
			rootOffset = new Vector2(-77, 21);
		}
		
		// Subtracting the pointer offset moves the whole picker relative to the swatch.
		rootOffset -= spectrumOffsetFromPointer;
		
		pickerRect = new Rect(rootPos.x + rootOffset.x, rootPos.y + rootOffset.y, 195, 195);
		
		GUI.BeginGroup(pickerRect);
			//Draw the backing
			GUI.Box(new Rect(0, 5, 190, 190), string.Empty);
			//Draw the Spectrum
			GUI.DrawTexture(new Rect(9, 15, 172, 172), spectrum);
		GUI.EndGroup();
		
		// The 8 subtracted from each axis is half the 16 px circle, so the circle centers on
		// indicatorPos inside the 9 px spectrum inset.
		GUI.Box(new Rect(pickerRect.xMin + 9 - 8 + indicatorPos.x, pickerRect.yMin + 20 - 8 + indicatorPos.y, 16, 16), string.Empty, "pickCircle");
	}
		
				
	//------------------------------------
	private void DrawPicker_SpectrumAndOpacity() {
		if(pickerDirection == PickerDirection.left) {
			rootOffset = new Vector2(35, -82);
		}
		else if(pickerDirection == PickerDirection.up) {
			rootOffset = new Vector2(-94, 21);
		}
		
		rootOffset -= spectrumOffsetFromPointer;
		
		pickerRect = new Rect(rootPos.x + rootOffset.x, rootPos.y + rootOffset.y, 230, 195);
		
		GUI.BeginGroup(pickerRect);
			//Draw the backing
			GUI.Box(new Rect(0, 5, 225, 190), string.Empty);
			//Draw the Spectrum
			GUI.DrawTexture(new Rect(9, 15, 172, 172), spectrum);
			//Draw the OpacitySlider
			GUI.DrawTexture(new Rect(185, 15, 29, 172), opacitySld);
		GUI.EndGroup();
		
		GUI.Box(new Rect(pickerRect.xMin + 9 - 8 + indicatorPos.x, pickerRect.yMin + 20 - 8 + indicatorPos.y, 16, 16), string.Empty, "pickCircle");
		
		//draw the slider thingy
		float sliderPos = 19 + opacity * 157;
		GUI.Box(new Rect(pickerRect.x + 190, pickerRect.y + sliderPos, 19, 6), string.Empty, "opactySlider");
	}
	
	//------------------------------------
	private void UpdateSwatchColor() {
		Color[] tempColors = swatchOverlayMaster.GetPixels();
		
		// Only RGB is replaced. The master's alpha is multiplied by opacity, so the swatch keeps
		// its shape and fades as a whole.
		for(int i = 0; i < tempColors.Length; i++) {
			Color c = tempColors[i];
			c.r = pickedColor.r;
			c.g = pickedColor.g;
			c.b = pickedColor.b;
			c.a *= opacity;
			tempColors[i] = c;
		}
		swatchOverlay.SetPixels(tempColors);
		swatchOverlay.Apply();
	}
	
	//------------------------------------
	IEnumerator HandleMouseOnSlider() {
		float intialOpacity = opacity;
		// This rect repeats the slider's group-relative rect from DrawPicker_SpectrumAndOpacity in
		// screen space, so it relies on rootOffset from the last draw.
		Rect sliderRect = new Rect(rootPos.x + rootOffset.x + 185, rootPos.y + rootOffset.y + 15, 29, 172);
		bool firstLoop = true;
		while (Input.GetMouseButton(0)) {
			Vector2 mPixelSpace = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
			if(sliderRect.Contains(mPixelSpace)) {
				float yPos = mPixelSpace.y - sliderRect.yMin;
				// Dividing by 171 maps the slider's height to about 0 to 1. For example, 85.5 px
				// below the top gives opacity .5.
				opacity = yPos/171;
			
			}
			else {
				// On the first frame outside the slider the coroutine exits untouched. Later in a
				// drag, leaving the slider restores the opacity from when the press began.
				if(firstLoop) {
					yield break;
				}
				else  {
					opacity = intialOpacity;
				}
			}
			
			pickedColor.a = opacity;
			UpdateSwatchColor();
			firstLoop = false;
			yield return null;
		}
	}

	//------------------------------------
	IEnumerator HandleMouseOnSpectrum() {
		Vector2 initialIndicatorPos = indicatorPos;
		Color initialColor = pickedColor;
		
		// spectrumCnt is the screen-space center of the spectrum circle.
		spectrumCnt = (rootPos + rootOffset + new Vector2(95, 106));
		bool firstLoop = true;
		while (Input.GetMouseButton(0)) {
			Vector2 mPixelSpace = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);

			float radius = Vector2.Distance(mPixelSpace, spectrumCnt);
			
			// Points farther than 80 px from the center count as off the spectrum. As with the
			// slider, the first frame aborts, while later frames revert to the color from when the
			// press began.
			if( radius > 80 ) {
				if(firstLoop) {
					yield break;
				}
				else {
					indicatorPos = initialIndicatorPos;
					pickedColor = initialColor;
				}
			}
			
			else {
				// The center maps to indicator (86, 86). For example, a mouse 10 px right of
				// center gives (96, 86).
				indicatorPos = new Vector2(86, 86) + (mPixelSpace - spectrumCnt);
				pickedColor = spectrum.GetPixel((int)indicatorPos.x, spectrum.height - (int)indicatorPos.y);
				pickedColor.a = opacity;
			}
			
			UpdateSwatchColor();
			firstLoop = false;
			yield return null;
		}
	}

	public void SetSpectrumOffsetFromPointer(Vector2 v2Set) {
		spectrumOffsetFromPointer = v2Set;
	}
}
