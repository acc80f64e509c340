/*
 * Lets the user capture a thumbnail image and tint for the data manager's current manifest item.
 * OnEnable lays out a centered 512x512 selection box with four darkening rectangles around it. It
 * also turns off the main camera's skybox and loads the stored thumbnail and color. "Take Picture"
 * starts ScreenGrab, which copies the box area from the rendered screen, shrinks it to 128x128 and
 * masks its alpha with thumbBG. While a thumbnail is shown, Update picks a tint from clicks on the
 * gradient strip. "Done" writes the pixels and color back, and Done restores the skybox and
 * disables the component.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class GetThumbnail : MonoBehaviour {
	
	public GUISkin skin;
	public Vector2 offset = new Vector2();
	public Texture2D thumbBG;
	public Texture2D thumbUnderlay;
	public Texture2D thumbOverlay;
	public Texture2D overrideThumbImage;
	public bool overrideThumb;
	public Texture2D gradient;
	public Color thumbColor;
	Rect topRect;
	Rect bottomRect;
	Rect leftRect;
	Rect rightRect;
	Rect selectionRect;
	
	DataManger dataManger;
	
	Texture2D thumbnail = null;
	bool showThumb = true;
	bool hideSelectionBox = false;
	
	Rect gradientRect;
	Rect thumbnailRect;
	
	void OnEnable () {
		showThumb = false;
		hideSelectionBox = false;
		dataManger = GetComponent<DataManger>();
		Vector2 selectionSize = new Vector2(512,512);
		// Centers the box on screen. For example, on a 1920x1080 screen it starts at (704, 284).
		selectionRect = new Rect((Screen.width - selectionSize.x) * 0.5f, (Screen.height - selectionSize.y) * 0.5f, selectionSize.x, selectionSize.y);
		topRect = new Rect(0,0,Screen.width, selectionRect.yMin);
		bottomRect = new Rect(0,selectionRect.yMax, Screen.width, Screen.height - selectionRect.yMax);
		leftRect = new Rect(0, selectionRect.yMin, selectionRect.xMin, selectionRect.height);
		rightRect = new Rect(selectionRect.xMax, selectionRect.yMin, Screen.width - selectionRect.xMax, selectionRect.height);
		
		// The gradient strip sits 130 pixels below the top of the box, just under the 128x128
		// preview beside it.
		gradientRect = new Rect(selectionRect.xMax + 5, selectionRect.yMin+130, 128, 8);
		thumbnailRect = new Rect(selectionRect.xMax + 5, selectionRect.yMin, 128, 128);
		
		Skybox skybox = MainCamera.main.GetComponent<Skybox>();
		skybox.enabled = false;
		// The background alpha is zero, so any area without geometry reads as transparent.
		MainCamera.main.backgroundColor = new Color(1,1,1,0);
		
		thumbColor = dataManger.dataManifestItem.GetMyColor();
		if (dataManger.dataManifestItem.GetMyThumbnail()!=null)
		{
			// These pixels are copied into a 100x100 texture, so the stored array must hold
			// exactly 10000 colors. showThumb stays false here either way.
			Color[] pixels = dataManger.dataManifestItem.GetMyThumbnail().GetPixels();
			thumbnail = new Texture2D(100,100);
			thumbnail.SetPixels(pixels);
			thumbnail.Apply();
		} else {
			showThumb = false;
		}
		
		// In the editor only, the override image replaces the loaded one and is shown at once.
		if (overrideThumb && Application.isEditor)
		{
			thumbnail = new Texture2D(128,128);
			thumbnail.SetPixels(overrideThumbImage.GetPixels());
			thumbnail.Apply();
			showThumb = true;
		}
	}
	
	void Done () {
		Skybox skybox = MainCamera.main.GetComponent<Skybox>();
		skybox.enabled = true;
		enabled = false;
		dataManger.hideGUI = false;
	}
	
	
	void Update () {
		if (Input.GetMouseButtonUp(0) && showThumb)
		{
			// Input.mousePosition has its origin at the bottom-left, while GUI rects use the
			// top-left, so y is flipped before the hit test.
			Vector2 mousePosition = new Vector2(Input.mousePosition.x, Screen.height-Input.mousePosition.y);
			if (gradientRect.Contains(mousePosition))
			{
				// The click's x offset into the strip selects the gradient column, sampled at row
				// 2. A click 40 pixels right of the strip's left edge picks pixel (40, 2).
				int x_position = (int)(Input.mousePosition.x-gradientRect.x);
				thumbColor = gradient.GetPixel(x_position,2);
			}
		}
	}
	
	IEnumerator ScreenGrab (bool setToDiffuse)
	{
		// The box overlay is hidden so it is not drawn into the captured frame.
		hideSelectionBox = true;
		MainCamera.main.backgroundColor = new Color(0,0,0,0);
		Dictionary<Material, Shader> originalShader = new Dictionary<Material, Shader>();
		if (setToDiffuse)
		{
			// With setToDiffuse, every loaded material is switched to the Diffuse shader. The
			// dictionary keeps each original shader so it can be put back afterward.
			Material[] materials = FindObjectsOfType(typeof(Material)) as Material[];
			foreach (Material m in materials)
			{
				if (!originalShader.ContainsKey(m))
				{
					originalShader.Add(m, m.shader);
				}
				m.shader = Shader.Find("Diffuse");
			}
		}
		
		// ReadPixels needs the finished frame, so the copy waits until rendering ends.
		yield return new WaitForEndOfFrame();
		thumbnail = new Texture2D(512,512,TextureFormat.RGBA32,false);
		// ReadPixels uses a bottom-left origin. Because the box is vertically centered, its
		// flipped y equals selectionRect.y: (H-512)/2 either way.
		thumbnail.ReadPixels(selectionRect, 0,0);
		thumbnail.Apply();
		
		thumbnail = ResizeImage(thumbnail, new Vector2(128,128));
		
		Color[] thumbPixels = thumbnail.GetPixels();
		Color[] cutoutPixels = thumbBG.GetPixels();
		// Each alpha becomes the lower of the capture's and thumbBG's, cutting the image to the
		// background shape. thumbBG must have the same 128x128 pixel count.
		for (int i=0;i<thumbPixels.Length;++i)
		{
			thumbPixels[i].a = Mathf.Min(thumbPixels[i].a, cutoutPixels[i].a);
		}
		thumbnail.SetPixels(thumbPixels);
		thumbnail.Apply();
		showThumb = true;
		hideSelectionBox = false;
		MainCamera.main.backgroundColor = new Color(1,1,1,0);
		if (setToDiffuse)
		{
			// The original shaders are restored one frame after the capture.
			yield return null;
			foreach (KeyValuePair<Material,Shader> pair in originalShader)
			{
				pair.Key.shader = pair.Value;
			}
		}
	}
	
	/// <summary>
	/// Each target pixel samples the source bilinearly at its fractional position. Scaling 512 to
	/// 128, x = 64 gives u = 0.5, about source column 256.
	/// </summary>
	Texture2D ResizeImage (Texture2D original, Vector2 finalSize)
	{
		Texture2D newTex = new Texture2D((int)finalSize.x, (int)finalSize.y, TextureFormat.RGBA32, false);
		for (int x = 0; x < finalSize.x; x++)
		{
			for (int y = 0; (float)y < finalSize.y; y++)
			{
				float x_percent = x / (float)finalSize.x;
				float y_percent = y / (float)finalSize.y;
				newTex.SetPixel(x,y,original.GetPixelBilinear(x_percent, y_percent));
			}
		}
		newTex.Apply();
		return newTex;
 	}
	
	void OnGUI () {
		GUI.skin = skin;
		if (!hideSelectionBox) {
			
			//draw dark space around the selecting box
			GUI.Box(topRect, string.Empty, "fade");
			GUI.Box(bottomRect, string.Empty, "fade");
			GUI.Box(leftRect, string.Empty, "fade");
			GUI.Box(rightRect, string.Empty, "fade");
			GUI.Box(selectionRect, string.Empty, "selection");
		}
		
		//take a picture
		if (GUI.Button(new Rect(selectionRect.xMax - 150,selectionRect.yMax,150,30), "Take Picture"))
		{
			StartCoroutine(ScreenGrab(false));
		}
		if (GUI.Button(new Rect(selectionRect.xMax - (150+160),selectionRect.yMax,150,30), "Cancel"))
		{
			Done();
		}
		
		if (showThumb)
		{
			// Only thumbBG is tinted. GUI.color is reset to white so the underlay, capture and
			// overlay keep their own colors.
			GUI.color = thumbColor;
			GUI.DrawTexture(thumbnailRect, thumbBG);
			GUI.color = Color.white;
			GUI.DrawTexture(thumbnailRect, thumbUnderlay);
			GUI.DrawTexture(thumbnailRect, thumbnail);
			GUI.DrawTexture(thumbnailRect, thumbOverlay);
			
			GUI.DrawTexture(gradientRect, gradient);
			
			if (GUI.Button(new Rect(selectionRect.xMax + 5, selectionRect.yMin+130+11, 128, 30), "Done"))
			{
				// Saves the shown pixels and chosen tint to the manifest item before closing.
				dataManger.dataManifestItem.SetMyThumbnail(thumbnail.GetPixels(),thumbColor);
				Done();
			}
			if (GUI.Button(new Rect(selectionRect.xMax + 5, selectionRect.yMin+130+45, 128, 30), "Invisible?"))
			{
				StartCoroutine(ScreenGrab(true));
			}
		}
	}
}
