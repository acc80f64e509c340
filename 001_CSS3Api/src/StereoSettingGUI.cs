/*
 * Draws a small "VR Settings" window at the bottom-right of the screen. Its slider sets the stereo
 * strength on the ZSCore found among this object's children, and the value is saved in PlayerPrefs
 * under "vrEffect". Awake finds the core and turns the component off if there is none. OnEnable
 * places the window, and Update pulls it back to the bottom edge unless MouseOverGUI.mouseOverGUI
 * is set and the left button is held. OnGUI draws the window unless a Splash is showing, and the
 * slider writes through the vrEffect property, the only place here that changes the core's
 * interpupillary distance.
 */
using UnityEngine;
using System.Collections;
public class StereoSettingGUI : MonoBehaviour {
	public GUISkin masterSkin;
	
	
	private Splash splash;
	
	private ZSCore _zCore;
	private zSCore_Delegate zCoreDelegate;

	private Rect windowRect = new Rect(0, 0, 152, 55);
	
	private bool listeningForDrag;
	
	void Awake ()
	{
		splash = FindObjectOfType(typeof(Splash)) as Splash;
		_zCore = GetComponentInChildren<ZSCore>();

		if(_zCore == null)
		{
			Debug.Log("Failed to find ZSCore component");
			this.enabled = false;
			return;
		}
		// Loads the saved value straight into the backing field, with a default of 1. Nothing is
		// sent to the core here; the core gets a new distance once the slider yields a different
		// value.
		_vrEffect = PlayerPrefs.GetFloat("vrEffect", 1f);
	}
	
	void Start ()
	{
		PutWindowInCorner();
		_zCore.SetViewerScale(1f);
		LogManager.AddLogItem("ZSCore near clip is set to: " + _zCore.GetNearClip(), "StereoSettingsGUI/Start");
	}
	
	public void PutWindowInCorner()
	{
		// Only y is reset; x keeps whatever OnEnable or a drag gave it. The +6 puts the window's
		// lower edge a few pixels below the screen.
		windowRect.y = Screen.height - windowRect.height + 6;
	}
	
	void Update ()
	{
		//while the window is being dragged it stays where the user puts it
		if(MouseOverGUI.mouseOverGUI && Input.GetMouseButton(0))
		{
		}
		else
		{
			PutWindowInCorner();
		}
	}
	
	void OnEnable()
	{
		windowRect.x = Screen.width - windowRect.width + 7;
		windowRect.y = Screen.height - windowRect.height + 6;
	}
	
	IEnumerator ListenForDrag () 
	{
		listeningForDrag = true;
		
		float movement = 0;
		Vector2 previousMousePos = Input.mousePosition;
		
		Vector2 offset = new Vector2(windowRect.x, windowRect.y) - new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
		
		while(Input.GetMouseButton(0))
		{
			movement += Vector2.Distance(previousMousePos, Input.mousePosition);
			
			previousMousePos = Input.mousePosition;
			
			windowRect.x = Input.mousePosition.x + offset.x;
			windowRect.y = ((Screen.height - Input.mousePosition.y) + offset.y);
			yield return null;
		}
		
		//if player hasn't dragged enough to trigger a real drag
		if(movement < 2)
		{
			listeningForDrag = false;
		}		
	}
	
	IEnumerator MinimizeMaximize()
	{
		float duration = .25f;
		float currentTime = 0f;
		float startHeight = windowRect.y;
		
		float endHeight;
		if(Screen.height - windowRect.y <= 23)
		{
			endHeight = Screen.height - 42;
		}
		else
		{
			endHeight = Screen.height - 23;
		}
		
		while (currentTime <= duration) 
		{
			float currentPercent = currentTime / duration;
		    windowRect.y = Mathf.Lerp(startHeight, endHeight, currentPercent);
		    currentTime += Time.deltaTime;
		    yield return null;
		}
		windowRect.y = endHeight;
	}
	
	
	void OnGUI()
	{
		if(splash != null && splash.enabled)
		{
			return;
		}
		
		GUI.skin = masterSkin;
        GUI.depth = 10;
		
		//StereoSettings GUI
		windowRect = GUI.Window(3125, windowRect, DoVRWindow, string.Empty, "Box");
		
		MouseOverGUI.CheckRectangle(windowRect);
		
		
	}
	
	private float _vrEffect;
	public float vrEffect
	{
		get
		{
			return _vrEffect;
		}
		
		set
		{
			// Equal values are skipped, so the core and PlayerPrefs are written only when the
			// slider moves. The distance is 0.06 times the effect: 0.5 gives 0.03.
			if(value != _vrEffect)
			{
				_vrEffect = value;
				_zCore.SetInterPupillaryDistance(0.06f * _vrEffect);
				PlayerPrefs.SetFloat("vrEffect", _vrEffect); 
			}
		}	
	}
		
	private void DoVRWindow(int windowID)
	{
		GUILayout.Space(2);
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		
		GUILayout.Label("VR Settings", "bold");
		
		GUILayout.FlexibleSpace();
		
		GUILayout.EndHorizontal();
			
		GUILayout.BeginHorizontal();
		vrEffect = GUILayout.HorizontalSlider(vrEffect, 0f, 1f);
		
		// Draws the settings button greyed out and unclickable. GUI.enabled is set back to true
		// below so that later controls are not greyed as well.
		GUI.enabled = false;
		if(GUILayout.Button("", "SettingsButton"))
		{
		}	
		GUILayout.EndHorizontal();
		
		GUI.enabled = true;
		
		GUI.DragWindow();	
	}
}
