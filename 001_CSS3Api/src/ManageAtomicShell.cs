/*
 * Draws the shell of its parent nucleus. Each frame it scales the shell from a curve of
 * atomicWeight and copies the camera rotation. When the proton count changes, it recolours the
 * material and draws the element symbol into a 256×256 texture. The selection methods set the rim
 * colour and start fade coroutines, and ShellState stops a new fade from starting while one runs.
 * Start expects a ManageNucleus on the parent and a CustomFontRenderer on the grandparent.
 */
using UnityEngine;
using System.Collections;

public class ManageAtomicShell : MonoBehaviour {
	public AnimationCurve scaleCurve;
	
	
	private enum ShellState { transitioning, transparent, opaque, high };
	private ShellState shellState = ShellState.opaque;
	
    private ManageNucleus myNucleus;
	/// <summary>
	/// Holds the proton count last drawn. It starts at 0, so the first Update with protons triggers
	/// a redraw.
	/// </summary>
	private int _antomicNumber;
    private Material myMat;
    private AnimationCurve fadeCurve;
	public float shellSize;
	
	private float fadeTime = 0.5f;
	
	private Color myColor;
	
	
	/// <summary>
	/// A cached array of fully transparent pixels, reused to wipe the texture before each symbol is
	/// drawn.
	/// </summary>
	private Color[] clearPixels;
	private Texture2D myTex;
	private CustomFontRenderer fontRender;
	
	public void IsSelected() {
		if (myMat == null) { return; }
		myMat.SetColor("_RimColor", myColor);
		// The rim colour changes even when the fade is skipped because the shell is already
		// transparent or mid-fade.
		if (shellState == ShellState.transparent || shellState == ShellState.transitioning) { return; }
		StartCoroutine(FadeToTransparent());
	}
	
	public void IsNormal() {
		if (myMat == null) { return; }
		myMat.SetColor("_RimColor", myColor);
		if (shellState == ShellState.opaque || shellState == ShellState.transitioning) { return; }
		StartCoroutine(FadeToOpaque());
	}
	
	public void IsHigh() {
		if (myMat == null) { return; }
		// Each channel is inverted, so opaque red (1,0,0,1) gives (0,1,1,0).
		myMat.SetColor("_RimColor", Color.white - myColor);
		if (shellState == ShellState.opaque || shellState == ShellState.transitioning) { return; }
		StartCoroutine(FadeToOpaque());
	}
	
	/// <summary>
	/// The material instance from renderer.material and the created texture are not freed
	/// automatically.
	/// </summary>
	void OnDestroy() {
		Destroy(myTex);
		Destroy(myMat);
	}
	
    void Start() {
        myNucleus = transform.parent.GetComponent<ManageNucleus>();
        MeshRenderer mRender = GetComponent<MeshRenderer>();
        myMat = mRender.material;
		fadeCurve = AnimationCurve.EaseInOut(0,0,1,1);
		
		myTex = new Texture2D(256, 256, TextureFormat.ARGB32, false);
		myMat.SetTexture("_mainTexture", myTex);
		clearPixels = myTex.GetPixels();

		for (int i = 0; i < clearPixels.Length; i++)
			clearPixels[i] = new Color(1, 1,1, 0);
		
		myTex.SetPixels(clearPixels);
		myTex.Apply();
		
		fontRender = myNucleus.transform.parent.GetComponent<CustomFontRenderer>();
    }
	
	void Update() {
		// A nucleus with zero protons hides the shell and skips all other updates.
		if (myNucleus.protonCount == 0) { 
			renderer.enabled = false;
			return;
		}
		
		renderer.enabled = true;
		
		shellSize = scaleCurve.Evaluate(myNucleus.atomicWeight);
		transform.localScale = Vector3.one * shellSize;
		
		transform.rotation = MainCamera.current.transform.rotation;
		
		if (_antomicNumber != myNucleus.protonCount) { 
			myColor = myNucleus.myElement.color;
			myMat.SetColor("_RimColor", myColor);
			myMat.SetColor("_DiffuseColor", .5f*myColor);
			
			_antomicNumber = myNucleus.protonCount;
			
			myTex.SetPixels(clearPixels);
			Texture2D stringTex = fontRender.RenderStringToTexture(myNucleus.myElement.elementSymbol);
			// Centres the symbol: a string 64 pixels wide starts at x = 96.
			int x_center = (256-stringTex.width ) / 2;
			int y_center = (256-stringTex.height) / 2;
			for (int x = 0; x < stringTex.width; x++)
				for (int y = 0; y < stringTex.height; y++)
				{
					Color pix = stringTex.GetPixel(x, y);
					myTex.SetPixel(x + x_center, y + y_center, pix);
				}
			
			myTex.Apply();
			myMat.SetTexture("_mainTexure", myTex);
			Destroy(stringTex);
		}
		
	}

    
    /// <summary>
    /// Also tells the nucleus to fade its atomic bits. _Opacity runs from 1 down to 0 over
    /// fadeTime, and the last frame is set at a fraction just below 1.
    /// </summary>
    IEnumerator FadeToOpaque() {
		shellState = ShellState.transitioning;
		myNucleus.FadeAndRemoveAtomicBits();
		float passedTime = 0;
        while (passedTime < fadeTime) {
            float val = fadeCurve.Evaluate(passedTime/fadeTime);
            float opacity = Mathf.Lerp(1, 0, val);
            myMat.SetFloat("_Opacity", opacity);
			passedTime += Time.deltaTime;
			yield return null;
        }
		shellState = ShellState.opaque;
    }
    
    /// <summary>
    /// Runs _Opacity from 0 up to 1 over fadeTime, then marks the shell transparent.
    /// </summary>
    IEnumerator FadeToTransparent() {
		shellState = ShellState.transitioning;
        float passedTime = 0;
        while (passedTime < fadeTime) {
            float val = fadeCurve.Evaluate(passedTime/fadeTime);
            float opacity = Mathf.Lerp(0, 1, val);
            myMat.SetFloat("_Opacity", opacity);
			passedTime += Time.deltaTime;
			yield return null;
        }
		shellState = ShellState.transparent;
    }
}
