/*
 * Holds the stereo settings as public fields and copies each one into the ZSCore in Update
 * whenever the core's value differs. Changes made in the inspector, in the window or by F7
 * therefore reach the core on the next frame. OnGUI draws a bottom-right window with a toggle that
 * switches the VR camera and 3D mouse, and a slider whose value becomes m_stereoLevel.
 * TurnOnVrWindow and TurnOffVrWindow switch VR and this component together, and Start picks one of
 * them from turnOnVrAtStart or the saved "stereoSettingsEnabled" flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class StereoSettings : MonoBehaviour {

	public bool turnOnVrAtStart;
	private ZSCore m_core;
	
	public bool m_isStereoEnabled = false;
	public float m_interPupillaryDistance = 0.060f;
	public bool m_areEyesSwapped = false;
	public float m_stereoLevel = 1f;
	public float m_worldScale = 1.0f;
	public float m_fieldOfViewScale = 1.0f;
	public float m_zeroParallaxOffset = -0.17f;
	public float m_nearClip = 0.01f;
	public float m_farClip = 200f;

	public bool showWindow = true;

	public GUISkin masterSkin;
	
	private Splash splash;
	private MainCamera_setup mainCamSetup;
	private ThreeDMouse VrMouse;
	
	private Rect windowRect = new Rect(0, 0, 152, 48);

	private bool vrOn = true;
	private float stereoLevel = .1f;
	public float stereoDistance = 1.0f;

	private Rect tog = new Rect(117, 21, 25, 15);
		
	void Awake ()
	{
		m_core = FindObjectOfType(typeof(ZSCore)) as ZSCore;

		splash = FindObjectOfType(typeof(Splash)) as Splash;

		mainCamSetup = FindObjectOfType(typeof(MainCamera_setup)) as MainCamera_setup;
		
		VrMouse = FindObjectOfType(typeof(ThreeDMouse)) as ThreeDMouse;
		
		if(PlayerPrefs.HasKey("stereoLevel"))
		{
			stereoLevel = PlayerPrefs.GetFloat("stereoLevel");
		}
	 }
	
	void Start ()
	{
		// x = width − 152 + 7 and y = height − 48 + 6 leave the window's right and bottom edges a
		// few pixels past the screen.
		windowRect.x = Screen.width - windowRect.width + 7;
		windowRect.y = Screen.height - windowRect.height + 6;
		
		// GetInt returns 0 for a missing key, so a first run starts with VR off unless
		// turnOnVrAtStart is set.
		if(turnOnVrAtStart || PlayerPrefs.GetInt("stereoSettingsEnabled") == 1)
		{
			TurnOnVrWindow();
		}
		else
		{
			TurnOffVrWindow();
		}
	}


	void Update ()
	{
		if(m_core == null)
		{
			return;
		}
		
		if (m_isStereoEnabled != m_core.IsStereoEnabled())
        {
            m_core.SetStereoEnabled(m_isStereoEnabled);
        }

        if (m_areEyesSwapped != m_core.AreEyesSwapped())
        {
            m_core.SetEyesSwapped(m_areEyesSwapped);
        }

        if (m_interPupillaryDistance != m_core.GetInterPupillaryDistance())
        {
            m_core.SetInterPupillaryDistance(m_interPupillaryDistance);
        }
		
        // The level is the distance as a fraction of 0.06, so a slider value of 0.25 sets 0.015.
        // This block runs after the direct distance block, so when both differ in one frame the
        // core ends up with the level-derived distance.
        if (m_stereoLevel != m_core.GetInterPupillaryDistance() / 0.06f)
        {
			m_core.SetInterPupillaryDistance(0.06f * m_stereoLevel);
			PlayerPrefs.SetFloat("stereoLevel", m_stereoLevel);
        }

		
		if(m_worldScale != m_core.GetViewerScale())
        {
			m_core.SetViewerScale(m_worldScale);
			PlayerPrefs.SetFloat("stereoDistance", m_worldScale);
        }

		if(m_fieldOfViewScale != m_core.GetFieldOfViewScale())
        {
			m_core.SetFieldOfViewScale(m_fieldOfViewScale);
        }

		if(m_nearClip != m_core.GetNearClip())
        {
			m_core.SetNearClip(m_nearClip);
        }

		if(m_farClip != m_core.GetFarClip())
        {
			m_core.SetFarClip(m_farClip);			
        }

		//Swaps the eyes when the F7 key is released.
		if(Input.GetKeyUp(KeyCode.F7))
		{
			m_areEyesSwapped = !m_areEyesSwapped;
		}
	}
	
	void OnGUI ()
	{
		if(splash != null && splash.enabled)
		{
			return;
		}
		
		GUI.skin = masterSkin;
        GUI.depth = 10;
		
		//StereoSettings GUI
		windowRect = GUI.Window(0, windowRect, DoVRWindow, string.Empty, "Box");
		
		MouseOverGUI.CheckRectangle(windowRect);
		
		
	}
	
	private void DoVRWindow(int windowID)
	{
		GUIStyle labelStyle = new GUIStyle(GUI.skin.GetStyle("Label"));
		labelStyle.fontSize = 12;

		GUILayout.Space(2);

		GUILayout.BeginHorizontal();

		GUILayout.FlexibleSpace();

        if (GUILayout.Button ("VR Settings", "TextButton")) 
		{
			StartCoroutine(MinimizeMaximize());
		}

		GUILayout.FlexibleSpace();

        // The toggle sits at a fixed rect in window coordinates rather than in the layout. Only a
        // change from m_isStereoEnabled switches the camera and mouse, and Update then pushes the
        // new flag to the core.
        vrOn = GUI.Toggle(tog, vrOn, string.Empty);
        if (this.m_isStereoEnabled != vrOn)
        {
            m_isStereoEnabled = vrOn;
            if (vrOn)
            {
                mainCamSetup.SwitchVrCameraOn();
		        VrMouse.enabled = true;
            }
            else
            {
                mainCamSetup.SwitchVrCameraOff();
		        VrMouse.enabled = false;
            }
        }
        GUILayout.EndHorizontal();

		GUILayout.BeginHorizontal();
        stereoLevel = GUILayout.HorizontalSlider(stereoLevel, 0f, 0.5f, GUILayout.Width(100));
        // Copied on every GUI pass so that Update sees the slider's value. The slider's 0 to 0.5
        // range caps the distance at 0.03.
        m_stereoLevel = stereoLevel;
		GUILayout.EndHorizontal();



		GUI.DragWindow();	
	}

	public void TurnOnVrWindow()
	{
		this.enabled = true;
		mainCamSetup.SwitchVrCameraOn();
		VrMouse.enabled = true;
		showWindow = true;
		vrOn = true;
		
		m_core.SetStereoEnabled(true);
		m_isStereoEnabled = true;
	}
		
	public void TurnOffVrWindow()
	{
		showWindow = false;
		mainCamSetup.SwitchVrCameraOff();
		VrMouse.enabled = false;
		vrOn = false;
		
		m_isStereoEnabled = false;
		// Called directly because disabling this component below stops Update from pushing
		// m_isStereoEnabled.
		m_core.SetStereoEnabled(false);
		
		this.enabled = false;
	}

	// accessors used by other components to read and set the VR settings
	public float GetStereoLevel()
	{
		return stereoLevel;
	}
	public void SetStereoLevel(float level)
	{
		stereoLevel = level;
	}
	/// <summary>
	/// stereoDistance is only stored and read; nothing in this class sends it to the core.
	/// </summary>
	public float GetStereoDistance()
	{
		return stereoDistance;
	}
	public void SetStereoDistance(float distance)
	{
		stereoDistance = distance;
	}
	
	IEnumerator MinimizeMaximize()
	{
		float duration = .25f;
		float currentTime = 0f;
		float startHeight = windowRect.y;
		float endHeight;
		// Switches the window between collapsed and open. With Screen.height 768 the window starts
		// at y 726, 42 px from the bottom, so 42 > 23 slides it to 745 and leaves 23 px showing. A
		// second click finds 23 ≤ 23 and brings it back to 726 over 0.25 s.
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
}
