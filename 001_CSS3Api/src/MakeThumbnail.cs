/*
 * Builds a 64x64 slide thumbnail by stacking layers and returns its pixels. The layers are a solid
 * color cut to the background's alpha, then a gradient, an optional centered snapshot of the
 * scene, a gloss and a stroke. DrawThumbnail first renders the scene through this object's camera
 * into a temporary render texture. Both draw methods then blend the layers pixel by pixel with
 * BlendColors, so every layer texture must hold at least 64x64 pixels.
 */
using UnityEngine;

public class MakeThumbnail : MonoBehaviour {
	public Color slideColor;
	public Texture2D background;
	public Texture2D gradient;
	public Texture2D gloss;
	public Texture2D stroke;
	public Texture2D thumbnail;
	public bool randomBGColor;
	public Texture2D randomColorPalatte;
	RenderTexture rt;
	Texture2D screenCapture;

	public Color[] DrawThumbnail(){
		thumbnail = new Texture2D (64, 64);
		GetScreenCapture();
		if(randomBGColor){
			// Picks a color from row 1 of the palette at a random column.
			slideColor = randomColorPalatte.GetPixel(
				Random.Range(0, randomColorPalatte.width-1), 1);
		}

		Color[] bg = background.GetPixels();
		Color[] img = thumbnail.GetPixels();
		Color[] grad= gradient.GetPixels();
		Color[] ss= screenCapture.GetPixels();
		Color[] glo= gloss.GetPixels();
		Color[] strk= stroke.GetPixels();

		for (int i=0; i<img.Length; i++){
			Color tempCol=slideColor;
			// The background texture supplies only the shape through its alpha; its color is
			// ignored.
			tempCol.a=bg[i].a;
			tempCol=BlendColors(tempCol, grad[i]);
			tempCol=BlendColors(tempCol, ss[i]);
			tempCol=BlendColors(tempCol, glo[i]);
			tempCol=BlendColors(tempCol, strk[i]);
			img[i]=tempCol;
		}
		thumbnail.SetPixels(img);
		thumbnail.Apply();
	
		return thumbnail.GetPixels();
	}

	public Color[] DrawEmptyThumbnail(){
		thumbnail = new Texture2D (64, 64);
		Color[] bg = background.GetPixels();
		Color[] grad= gradient.GetPixels();
		Color[] img = thumbnail.GetPixels();
		Color[] glo= gloss.GetPixels();
		Color[] strk= stroke.GetPixels();

		for (int i=0; i<img.Length; i++){
			Color tempCol = slideColor;
			tempCol.a=bg[i].a;
			tempCol=BlendColors(tempCol, grad[i]);
			tempCol=BlendColors(tempCol, glo[i]);
			tempCol=BlendColors(tempCol, strk[i]);
			img[i]=tempCol;
		}
		thumbnail.SetPixels(img);
		thumbnail.Apply();	
		return thumbnail.GetPixels();
	}


	/// <summary>
	/// RGB moves from tile toward mask by the mask's alpha, so tile.r 0.2, mask.r 1 and mask.a 0.5
	/// give 0.6. Alpha is the larger of the two alphas plus their product, clamped, so 0.5 and 0.4
	/// give 0.7.
	/// </summary>
	Color BlendColors(Color tile, Color mask){
	    Color final;
		final.r = Mathf.Clamp(tile.r+mask.a*(mask.r-tile.r), 0.0f, 1.0f);
		final.g = Mathf.Clamp(tile.g+mask.a*(mask.g-tile.g), 0.0f, 1.0f);
		final.b = Mathf.Clamp(tile.b+mask.a*(mask.b-tile.b), 0.0f, 1.0f);
		if(tile.a >= mask.a)
		    final.a = Mathf.Clamp(tile.a+tile.a*mask.a, 0.0f, 1.0f);
		else
			final.a = Mathf.Clamp(mask.a+tile.a*mask.a, 0.0f, 1.0f);
		return final;
	}

	void GetScreenCapture(){
		camera.CopyFrom(MainCamera.main);
		Color tempColor = Color.white;
		tempColor.a=0.0f;
		// A fully transparent background leaves empty scene areas at zero alpha, so blending them
		// keeps the slide color underneath.
		camera.backgroundColor = tempColor;
		float safeAspectRatio = Screen.width*1.0f/Screen.height;

		rt = new RenderTexture((int)(64*safeAspectRatio) ,64, 32);
		camera.targetTexture = rt;
		camera.Render();
		
		screenCapture = new Texture2D(64, 64);

		// Centers the square crop: at 16:9 the render texture is 113 pixels wide, giving an offset
		// of 24.5.
		float offset = 0.5f*(rt.width-64);
		
		RenderTexture.active = rt;
		
		screenCapture.ReadPixels(new Rect(offset,0,64f,64f),0,0);
		screenCapture.Apply();
		// Resets both targets so later rendering goes back to the screen, then frees the temporary
		// texture.
		camera.targetTexture = null;
		RenderTexture.active = null;
		Destroy(rt);

	}

}
