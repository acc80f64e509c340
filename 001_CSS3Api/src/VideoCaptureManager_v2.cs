/*
 * Adds screen recording controls to the GUI. The record button starts a three-second on-screen
 * countdown coroutine, which then starts the MovieCapture component found in Awake; a stop button
 * or a ten-minute limit in Update ends the recording. A three-value state (nothing, countdown,
 * recording) decides which buttons show and which are disabled. vSync is switched off while
 * recording and restored on stop. A coroutine started in Start waits for PathManager, then sets up
 * the save folder and points the capture at it.
 */
using UnityEngine;
using Diagnostics = System.Diagnostics;
using System.Collections;

public class VideoCaptureManager_v2 : MonoBehaviour
{
	public GUISkin masterSkin;
	public Texture2D background;
	public Texture2D recordIcon, stopIcon, folderIcon;
	public Texture2D micOnIcon, micOffIcon;
	public AnimationCurve fadeOutCurve;
	
	/// <summary>
	/// Recording begins only at the end of countdownNumbers, and StopVideoCapture acts only in the
	/// recording state.
	/// </summary>
	private VideoState currentState = VideoState.nothing;
	private string folderPath;
	
	private bool drawCountdownWindow = false;
	public bool videoCaptureOn = false;
	private float captureTime = 0.0f;
	private int vSyncCount;
	
	private MovieCapture capture    = null; // movie capture component
	private AudioInput audioInput   = null;
	
	private bool micOn = true;
	private string displayedNum = "3";
	
	/// <summary>
	/// Pivot for the countdown's GUI scaling; StartCountdown resets it to the bottom-left corner of
	/// the screen.
	/// </summary>
	private Vector2 guiScalePos = new Vector2(0.0f, 768.0f);
	private Vector2 guiScaleVector = new Vector2(1.0f, 1.0f);
	
	private float countdownAlpha = 0.75f;
	
	private enum VideoState
	{
		nothing,
		countdown,
		recording
	}
		
	void Awake() {
		// Get the capture component
		capture = FindObjectOfType(typeof (MovieCapture)) as MovieCapture;
		audioInput = FindObjectOfType(typeof(AudioInput)) as AudioInput;
	}
	
	void Start()
	{	
		// GetInt returns 0 when the key is absent, so capture stays off and the component disables
		// itself unless the preference was saved as 1.
		if(PlayerPrefs.GetInt("videoCaptureEnabled") == 1)
		{
			videoCaptureOn = true;	
			enabled = true;
		}
		else
		{
			videoCaptureOn = false;	
			enabled = false;
		}
		
		StartCoroutine(CheckAndSetSavePath());
		
	}
	
	void Update () { 
		if(currentState == VideoState.recording) 
		{
			captureTime += Time.deltaTime;
			// The limit is 600 seconds of summed frame time, and StartCountdown resets captureTime
			// to zero.
			if(captureTime > (60f * 10f)) // 10 mins
			{
				StopVideoCapture();
				LogManager.AddWarning("The video recording has been stopped since it passed 10 minutes. Uncompressed avi files can be quite large, so keep track of the file sizes of your currently saved videos.", "VideoCaptureManager_v2");
			}
		}
	}
	
    void OnGUI()
    {
		if(drawCountdownWindow)
		{
			DrawCountdown();
		}
    }
	
	void StartCountdown()
	{
		// Switches to a 1024x768 window before recording whenever the screen is fullscreen or any
		// other size.
		if(Screen.fullScreen || Screen.width != 1024 || Screen.height != 768)
		{
			Screen.SetResolution(1024,768,false);
		}
		captureTime = 0.0f;
		countdownAlpha = 0.75f;
		guiScalePos = new Vector2(0, Screen.height);
		guiScaleVector = Vector2.one;
		drawCountdownWindow = true;
		StartCoroutine(countdownNumbers());
	}
	
	IEnumerator countdownNumbers()
	{
		float totalTime = 0.0f;
		displayedNum = CSTermManager.GetLabelFromFrameAndLanguage(4796, CSTermManager.currentLanguage, "3");
		// The label changes each second: 3 from 0 to 1 s, 2 from 1 to 2 s, and 1 from 2 to 3 s.
		// For example, at totalTime 1.4 the label is the one for 2.
		while(totalTime < 3.0f)
		{
			totalTime += Time.deltaTime;
			if(totalTime >= 1.0f && totalTime < 2.0f)
			{
				displayedNum = CSTermManager.GetLabelFromFrameAndLanguage(4795, CSTermManager.currentLanguage, "2");	
			}
			else if(totalTime >= 2.0f && totalTime < 3.0f)
			{
				displayedNum = CSTermManager.GetLabelFromFrameAndLanguage(4794, CSTermManager.currentLanguage, "1"); 
			}
			yield return null;
		}
		displayedNum = CSTermManager.GetLabelFromFrameAndLanguage(4793, CSTermManager.currentLanguage, "0");
		float time = 0.0f;
		
		float duration = 0.15f;
		// Shrinks and fades the window over 0.15 s. At time 0.075 the percent is 0.5, and both the
		// scale and the alpha (0.75 times the curve value) take fadeOutCurve's value at that
		// point.
		while(time < duration)
		{
			float percent = time/duration;
			float val = fadeOutCurve.Evaluate(percent);
			guiScaleVector = val * Vector2.one;
			countdownAlpha = 0.75f * val;
			yield return null;
			time += Time.deltaTime;
		}
		// Hides the window, then waits one frame so the countdown is gone before capture starts.
		guiScaleVector = new Vector2(0.1f, 0.1f);
		drawCountdownWindow = false;
		yield return null;
		StartVideoCapture();
	}
	
	void StartVideoCapture()
	{
		// The capture device index is one less than the audio input index, so input 3 becomes
		// device 2; the device index is -1 when the mic is off.
		if (micOn) {
			capture._audioDeviceIndex = audioInput.selectedAudioInputIndex - 1;
		} else {
			capture._audioDeviceIndex = -1;
		}
		// Saves the current vSync count so that StopVideoCapture can restore it.
		vSyncCount = QualitySettings.vSyncCount;
		QualitySettings.vSyncCount = 0;
		currentState = VideoState.recording;
		capture.StartCapture(); // start movie capture
	}
	
	public void StopVideoCapture()
	{
		// Calls made outside recording, including during the countdown, do nothing.
		if(currentState == VideoState.recording) 
		{
			// Stop movie capture
        	capture.StopCapture();
			currentState = VideoState.nothing;
			QualitySettings.vSyncCount = vSyncCount;
		}
	}
	
	public void DrawCountdown()
	{
		// The scale goes into the GUI matrix before anything is drawn, so the fade shrinks the
		// whole window toward guiScalePos.
		GUIUtility.ScaleAroundPivot(guiScaleVector, guiScalePos); // << MAKES the GUI Scale
		Rect countdownRect = new Rect(Screen.width/2 - 125, Screen.height/2 - 60, 250, 120);
		// The skin and color are saved here and restored at the end, so GUI drawn afterwards keeps
		// its own look.
		GUISkin tempSkin = GUI.skin;
		Color tempColor = GUI.color;
		
		GUI.skin = masterSkin;
		GUI.color = new Color(tempColor.r, tempColor.g, tempColor.b, countdownAlpha);
		
		// Label label text style
		GUIStyle labelTextStyle = new GUIStyle(GUI.skin.GetStyle("Label"));
		labelTextStyle.alignment = TextAnchor.UpperCenter;
		
		GUIStyle bigTextStyle = new GUIStyle(GUI.skin.GetStyle("title"));
		bigTextStyle.fontSize = (int)(48.0f);
		
		GUILayout.BeginArea(countdownRect, string.Empty, "BlackButtonBG");
		GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4740, CSTermManager.currentLanguage, "Recording the screen in:"), labelTextStyle);
		GUILayout.FlexibleSpace();
		GUILayout.Space(5);
		GUILayout.Label(displayedNum, bigTextStyle);
		GUILayout.FlexibleSpace();
		GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4741, CSTermManager.currentLanguage, "Press F10 to stop recording"), labelTextStyle);
		GUILayout.EndArea();
		
		GUI.color = tempColor;
		GUI.skin = tempSkin;
		
	}
	
	public void DrawVideoCaptureInterface(Vector2 pos)
	{
		
		GUISkin tempSkin = GUI.skin;
		GUI.skin = masterSkin;
		
		GUIStyle iconButtonStyle = new GUIStyle(masterSkin.button);
		iconButtonStyle.padding = new RectOffset(0, 0, 0, 0);
		
		GUI.DrawTexture(new Rect(pos.x+20,pos.y,124,31), background);
		
		// During the countdown the record button stays visible but disabled.
		if(currentState == VideoState.countdown)
		{
			GUI.enabled = false;	
		}
		
		if(currentState == VideoState.nothing || currentState == VideoState.countdown)
		{
			if(GUI.Button(new Rect(pos.x+27, pos.y+4, 31, 25), new GUIContent(recordIcon, "startRecord"), iconButtonStyle))
			{
				StartCountdown();
				currentState = VideoState.countdown;
			}
		}
		else if(currentState == VideoState.recording)
		{
			if(GUI.Button(new Rect(pos.x+27, pos.y+4, 31, 25), new GUIContent(stopIcon, "stopRecord"), iconButtonStyle))
			{
				StopVideoCapture();
			}
		}
		
		GUI.enabled = true;
		// The mic toggle can change only while idle, because StartVideoCapture reads micOn once,
		// when capture starts.
		if(currentState != VideoState.nothing)
		{
			GUI.enabled = false;	
		}
		
		// Mic!
		if(micOn)
		{
			if(GUI.Button(new Rect(pos.x+64, pos.y+4, 31, 25), new GUIContent(micOnIcon, "turnMicOff"), iconButtonStyle))
			{
				micOn = false;
			}
		}
		else
		{
			if(GUI.Button(new Rect(pos.x+64, pos.y+4, 31, 25), new GUIContent(micOffIcon, "turnMicOn"), iconButtonStyle))
			{
				micOn = true;
			}
		}
		
		GUI.enabled = true;
		
		if(GUI.Button(new Rect(pos.x+100, pos.y + 4, 31, 25), new GUIContent(folderIcon, "videoFolder"), iconButtonStyle))
		{
			System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(folderPath) { UseShellExecute = true }); // a folder opens through the shell
		}
		
		GUI.skin = tempSkin;
	}
	
	IEnumerator CheckAndSetSavePath()
	{	
		// WAIT FOR PATHS SCRIPT IF NEEDED
		while(PathManager.userDocuments == null)
		{
			yield return null;	
		}
		folderPath = PathManager.userDocuments + PathManager.pathSlash + 
						"Cyber Science Videos" + 
						PathManager.pathSlash;
		
		if(!System.IO.Directory.Exists(folderPath))
		{
			System.IO.Directory.CreateDirectory(folderPath);
		}
		
		// Points the capture component at this folder, so later recordings are saved there.
		capture._pathToSaveFiles = folderPath;
		
	}
	
}
