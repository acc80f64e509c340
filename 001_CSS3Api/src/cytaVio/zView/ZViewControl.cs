/*
 * Draws an immediate-mode tuning panel for the same native plugin. Each GUI event reads the
 * overlay offsets, scale and frame rate from the plugin, shows them in sliders and writes a value
 * back only when the slider differs from what the plugin reports. Buttons start or stop recording,
 * cycle the video frame format and switch between augmented-reality and standard view. Labels show
 * the raw error code and the latest plugin message. Overlay size is kept here rather than read
 * from the plugin, and a change to it goes to the scene's ZVCamera.
 */
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;

namespace cytaVio.zView
{
	public class ZViewControl : MonoBehaviour
	{
		[DllImport ("ZViewUnityPlugin")]
		static extern void zsvSetMode(
			int mode);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetMode();
		
		[DllImport ("ZViewUnityPlugin")]
		static extern bool zsvIsModeSupported(
			int mode);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern void zsvClearFlag(
			int flag);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern void zsvSetFlag(
			int flag);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvCheckFlag(
			int flag);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern void zsvStartRecording();
		
		[DllImport ("ZViewUnityPlugin")]
		static extern void zsvStopRecording();

		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetRecordingStatus();

		[DllImport ("ZViewUnityPlugin")]
		static extern void zsvSaveRecordingAs(
			string path);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern void zsvSetOverlayOffsetX(
			int x);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetOverlayOffsetX();
		
		[DllImport ("ZViewUnityPlugin")]
		static extern void zsvSetOverlayOffsetY(
			int y);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetOverlayOffsetY();
		
		[DllImport ("ZViewUnityPlugin")]
		static extern void zsvSetOverlayScale(
			float scale);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern float zsvGetOverlayScale();
		
		[DllImport ("ZViewUnityPlugin")]
		static extern void zsvSetFrameRate(
			int frameRate);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetFrameRate();
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetError();
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetLastMessage(StringBuilder stringBuilder, int size);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern  void zsvSetVideoFrameFormat(
			int videoFrameFormat);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetVideoFrameFormat();
		
		/// <summary>
		/// Refreshed on every GUI event from the plugin; it chooses whether the record button reads
		/// Start or Stop.
		/// </summary>
		ZView.ZViewRecordingStatus	_zViewRecordingStatus;
		
		StringBuilder _stringBuilder = new StringBuilder(1024);
		/// <summary>
		/// Overlay size chosen with the slider, 0 to 4; it is held only here and sent to
		/// ZVCamera.SetOverlay when it changes.
		/// </summary>
		int _os = 0;
		/// <summary>
		/// Index into ZView.ZViewVideoTypeDesc and the value passed to zsvSetVideoFrameFormat; it
		/// is not sent to the plugin until Video is pressed.
		/// </summary>
		int _currentVideoType = 0;
		bool _isPresenterModeSupported = false;
		bool _isNormalModeSupported = false;
		/// <summary>
		/// Keeps the last plugin message so the label still shows it on events where no new message
		/// arrives.
		/// </summary>
		string zViewMessage;

		// Use this for initialization
		void Start ()
		{
		}
		
		// Update is called once per frame
		void Update ()
		{
		}
		
		/// <summary>
		/// OnGUI can run several times per frame, once per GUI event, so every plugin query and
		/// comparison here repeats that often.
		/// </summary>
		void OnGUI ()
		{
			// The panel calls augmented-reality mode "Normal" and standard view mode "Presenter".
			_isNormalModeSupported = zsvIsModeSupported((int)ZView.ZViewMode.ZVIEW_AUGMENTED_REALITY_MODE);
			_isPresenterModeSupported = zsvIsModeSupported((int)ZView.ZViewMode.ZVIEW_STANDARD_VIEW_MODE);

			GUI.Label(new Rect(25, 0, 200, 20), "X offset");
			// The float slider value is cast to int, which truncates toward zero: 12.7 becomes 12,
			// -3.9 becomes -3.
			int newOffsetX = (int)GUI.HorizontalSlider(new Rect(25, 25, 200, 20), 
				zsvGetOverlayOffsetX(), -64, 64);
			// Comparing with a fresh read means the setter runs only when the user moves the
			// slider.
			if(newOffsetX != zsvGetOverlayOffsetX())
				zsvSetOverlayOffsetX(newOffsetX);
			
			GUI.Label(new Rect(25, 45, 200, 20), "Y offset");
			int newOffsetY = (int)GUI.HorizontalSlider(new Rect(25, 65, 200, 20), 
				zsvGetOverlayOffsetY(), -64, 64); 
			
			if(newOffsetY != zsvGetOverlayOffsetY())
			{
				Debug.Log("zsvGetOverlayOffsetY: " + newOffsetY);
				zsvSetOverlayOffsetY(newOffsetY);
			}
				
			GUI.Label(new Rect(25, 85, 200, 20), "Scale");
			float newScale = GUI.HorizontalSlider(new Rect(25, 105, 200, 20), 
				zsvGetOverlayScale(), 0.0f, 2.0f);
			// Exact float comparison, so any slider movement sends a new scale.
			if(newScale != zsvGetOverlayScale())
				zsvSetOverlayScale(newScale);
			
			GUI.Label(new Rect(25, 135, 200, 20), "Frame rate");
			int newFrameRate = (int)GUI.HorizontalSlider(new Rect(25, 155, 200, 20), 
				zsvGetFrameRate(), 0, 30); 
			if(newFrameRate != zsvGetFrameRate())
			{
				Debug.Log("zsvGetFrameRate: " + newFrameRate);
				zsvSetFrameRate(newFrameRate);
			}
			
			GUI.Label(new Rect(25, 175, 200, 20), "Overlay size");
			int newOs = (int)GUI.HorizontalSlider(new Rect(25, 195, 200, 20), _os, 0, 4); 
			if(newOs != _os)
			{
				Debug.Log("Overlay size scale: " + newOs);
				
				// Uses the first ZVCamera found in the scene.
				ZVCamera cam = FindObjectOfType(typeof(ZVCamera)) as ZVCamera;
				cam.SetOverlay(newOs);
				
				_os = newOs;
			}
			
			_zViewRecordingStatus = 
				(ZView.ZViewRecordingStatus)zsvGetRecordingStatus();
			// Only the recording status shows Stop; any other status, including no recorder, shows
			// Start.
			if(_zViewRecordingStatus == ZView.ZViewRecordingStatus.RECORDING_RECORDING)
			{
				if(GUI.Button(new Rect(25, 215, 60, 20), "Stop"))
					zsvStopRecording();
			}
			else
			{
				if(GUI.Button(new Rect(25, 215, 60, 20), "Start"))
					zsvStartRecording();
			}
			
			GUI.Button(new Rect(25, 235, 60, 20), "Status");
			// Shows the numeric error code, 0 when there is no error.
			GUI.Label(new Rect(85, 235, 60, 20), zsvGetError().ToString());
			
			if(GUI.Button(new Rect(25, 255, 60, 20), "Video"))
			{
				// Cycles through indices 0 to 4: 0→1→2→3→4→0.
				_currentVideoType = (_currentVideoType + 1) % 5;
				zsvSetVideoFrameFormat(_currentVideoType);
			}
			
			GUI.Label(new Rect(85, 255, 120, 20), ZView.ZViewVideoTypeDesc[_currentVideoType]);

			// The mode toggle is drawn only when both modes are supported.
			if(_isNormalModeSupported && _isPresenterModeSupported)
			{
				// The label names the mode a press switches to: while in augmented reality it
				// reads "Presenter", and pressing it selects standard view.
				if(GUI.Button(new Rect(25, 275, 60, 20), 
					zsvGetMode() == (int)ZView.ZViewMode.ZVIEW_AUGMENTED_REALITY_MODE ? "Presenter" : "Normal"))
				{
					zsvSetMode(zsvGetMode() == (int)ZView.ZViewMode.ZVIEW_AUGMENTED_REALITY_MODE ? 
						(int)ZView.ZViewMode.ZVIEW_STANDARD_VIEW_MODE : 
						(int)ZView.ZViewMode.ZVIEW_AUGMENTED_REALITY_MODE);
				}
			}

			// Clear the shared buffer first; a nonzero return means the plugin wrote a new
			// message.
			_stringBuilder.Remove(0, _stringBuilder.Length);
			if(zsvGetLastMessage(_stringBuilder, _stringBuilder.Capacity) != 0)
			{
				zViewMessage = _stringBuilder.ToString();
				Debug.Log(zViewMessage);
			}

			
			GUI.Label(new Rect(25, 325, 320, 20), zViewMessage);
		}
	}
}
