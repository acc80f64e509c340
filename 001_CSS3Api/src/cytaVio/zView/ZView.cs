/*
 * Bridges a Unity scene to the native ZViewUnityPlugin library. Connection happens in Awake when
 * EnableZViewOnStart is set, or later through ConnectZView. Either way it activates the named
 * child objects and moves the window plane onto a green-screen layer that every other camera stops
 * rendering. While connected, Update polls the plugin once per frame and compares each result with
 * a cached copy. It fires a delegate on a change in running state, augmented-reality support, mode
 * or recording status, and it also forwards recording messages and new errors. One StringBuilder
 * serves as the text buffer for every native string call.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace cytaVio.zView
{
	public class ZView : MonoBehaviour
	{
		/// <summary>
		/// Values match the integer that zsvInitialize returns, which is cast straight to this
		/// type; 0 means connected and negatives are failures.
		/// </summary>
		public enum ZViewStatus
		{
			ZVIEW_CONNECTED = 0,
			ZVIEW_LAUNCH_FAILED = -1,
			ZVIEW_PATH_NOT_FOUND = -2,
			ZVIEW_CONNECTION_FAILED = -3,
			ZVIEW_NOT_CONNECTED = -4
		}
		
		/// <summary>
		/// Each value is a distinct power of two, so they can be combined as bit flags.
		/// </summary>
		public enum ZViewFlags
		{
			ZVIEW_FLAG_CONNECTED = 1,
			ZVIEW_FLAG_FULLSCREEN = 2,
			ZVIEW_FLAG_QUIET = 4,
		}
		
		public enum ZViewMode
		{
			ZVIEW_STOP_MODE = -1,
			ZVIEW_AUGMENTED_REALITY_MODE = 0,
			ZVIEW_STANDARD_VIEW_MODE = 1,
			ZVIEW_SNAPSHOTS_MODE = 2
		}
		
		   		
		public enum ZViewRecordingStatus
		{
			RECORDING_NO_RECORDER = -1,
			RECORDING_READY = 0,
			RECORDING_RECORDING = 1,
			RECORDING_STOPPING = 2,
			RECORDING_RECORDED = 3,
			RECORDING_SAVING = 4,
			RECORDING_SAVED = 5,
		}
		
		/// <summary>
		/// Indexed by ZViewVideoType value: six strings in the same order as the six enum members,
		/// e.g. index 1 (WVGA) gives "768x480@30".
		/// </summary>
		public static string[] ZViewVideoTypeDesc = {"320x240@30", "768x480@30", "800x480@30", 
            "960x640@30", "1280x720@30", "1920x1080@30"};
		public enum ZViewVideoType
		{
			QVGA = 0,
			WVGA = 1,
			WGA = 2,
			DVGA = 3,
			HalfHD = 4,
			HD = 5
		}
		
		[DllImport ("ZViewUnityPlugin")]
		static extern bool zsvFindZView(StringBuilder stringBuilder);

		[DllImport ("ZViewUnityPlugin")]
		static extern bool zsvIsZViewRunning();
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvInitialize(
			bool isAutoLaunch);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvShutdown();
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetError();
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetErrorMessage(
			int error,
			StringBuilder stringBuilder,
			int size);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetMode();
		
		[DllImport ("ZViewUnityPlugin")]
		static extern void zsvSetMode(int mode);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern bool zsvIsModeSupported(int mode);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetLastMessage(StringBuilder stringBuilder, int size);
		
		[DllImport ("ZViewUnityPlugin")]
		static extern int zsvGetRecordingStatus();
		
		public delegate void OnZViewClosed();
		public delegate void OnConnect(ZView zView);
		public delegate void OnError(int errorCode, string message);
		public delegate void OnRecordingStatusChanged(ZViewRecordingStatus from, ZViewRecordingStatus to);
		public delegate void OnRecordingMessage(string message);
		public delegate void OnModeChanged(ZViewMode from, ZViewMode to);
		public delegate void OnModeCapabilityChanged(ZViewMode mode, bool isSupported);
		
		/// <summary>
		/// Used as a shift count for a 32-bit culling mask, so it must stay below 32; e.g. 8 gives
		/// mask bit 256.
		/// </summary>
		[Range(8, 31)]
		public int GreenScreenLayer = 31;
		
		[Range(8, 31)]
		public int[] IgnoredLayers;
		
		public bool SearchZViewExe = true;
		public bool EnableZViewOnStart = false;
		
		public OnZViewClosed onZViewClosed;
		public OnConnect onConnect;
		public OnError onError;
		
		public OnRecordingStatusChanged onRecordingStatusChanged;
		public OnRecordingMessage onRecordingMessage;
		public OnModeCapabilityChanged onModeCapabilityChanged;
		public OnModeChanged onModeChanged;
		
		/// <summary>
		/// Starts disconnected, so Update does nothing until InitializeZView stores a status of 0.
		/// </summary>
		private ZViewStatus _zViewStatus = ZViewStatus.ZVIEW_NOT_CONNECTED;
		/// <summary>
		/// Starts true, so the first poll that reports no augmented-reality support fires
		/// onModeCapabilityChanged.
		/// </summary>
		private bool _isAugmentedModeSupported = true;
		private GameObject _camera;
		private GameObject _windowPlane;
		private GameObject _displayPlane;
		
		/// <summary>
		/// Reused for every native string call and cleared before each one; its capacity of 1024 is
		/// passed as the buffer size.
		/// </summary>
		private StringBuilder _stringBuilder = new StringBuilder(1024);
		/// <summary>
		/// Keeps an unchanged error code from being reported every frame; it is only updated once
		/// the message text was fetched.
		/// </summary>
		private int _prevErrorReported;
		
		/// <summary>
		/// Defaults to 0, the augmented-reality mode, so the first poll fires onModeChanged unless
		/// the plugin also reports 0.
		/// </summary>
		private ZViewMode _mode;
		private ZViewRecordingStatus _recordingStatus;
		
		public ZViewStatus Status
		{
			get { return _zViewStatus; }
		}
		
		// Use this for initialization
		void Awake ()
		{
			// Awake runs before Start, so the objects found here are in place when Start calls
			// SetupZView; without it, SetupZView only resets this transform.
			if(EnableZViewOnStart == true)
				InitializeZView();
		}
		
		void Start ()
		{
			SetupZView();
		}
		
		// Update is called once per frame
		void Update ()
		{
			if(_zViewStatus != ZViewStatus.ZVIEW_CONNECTED)
				return;
				
			// Marks the session disconnected but does not return, so the rest of this frame's
			// polling still runs once.
			if(zsvIsZViewRunning() == false)
			{
				if(onZViewClosed != null)
					onZViewClosed();
					
				_zViewStatus = ZViewStatus.ZVIEW_NOT_CONNECTED;
			}
			
			// Each check below follows one pattern: pass the old and new values to the delegate,
			// then cache the new value.
			bool isAugmentedModeSupported = zsvIsModeSupported((int)ZViewMode.ZVIEW_AUGMENTED_REALITY_MODE);
			if(_isAugmentedModeSupported != isAugmentedModeSupported)
			{
				if(onModeCapabilityChanged != null)
					onModeCapabilityChanged(ZViewMode.ZVIEW_AUGMENTED_REALITY_MODE, isAugmentedModeSupported);
				
				_isAugmentedModeSupported = isAugmentedModeSupported;
			}
			
			var newMode = (ZViewMode)zsvGetMode();
			if(_mode != newMode)
			{
				if(onModeChanged != null)
					onModeChanged(_mode, newMode);
				
				_mode = newMode;
			}
			
			var recordingStatus = (ZViewRecordingStatus)zsvGetRecordingStatus();
			if(_recordingStatus != recordingStatus)
			{
				if(onRecordingStatusChanged != null)
					onRecordingStatusChanged(_recordingStatus, recordingStatus);
				
				_recordingStatus = recordingStatus;
			}
			
			// Messages are fetched only during recording and only when someone listens; a nonzero
			// return means a message was written.
			if(_recordingStatus == ZViewRecordingStatus.RECORDING_RECORDING &&
				onRecordingMessage != null)
			{
				_stringBuilder.Remove(0, _stringBuilder.Length);
				if(zsvGetLastMessage(_stringBuilder, _stringBuilder.Capacity) != 0)
				{
					onRecordingMessage(_stringBuilder.ToString());
				}
			}
			
			int error = zsvGetError();
			// Zero means no error; a code is reported once until a different one appears.
			if(error != 0 && _prevErrorReported != error)
			{
				_stringBuilder.Remove(0, _stringBuilder.Length);
				if(zsvGetErrorMessage(error, _stringBuilder, _stringBuilder.Capacity) != 0)
				{
					if(onError != null)
						onError(error, _stringBuilder.ToString());
						
					_prevErrorReported = error;
				}
			}
		}
		
		void OnDestroy()
		{
			// Only shut down a session that this component still counts as connected.
			if(Status == ZViewStatus.ZVIEW_CONNECTED)
				zsvShutdown();
		}
		
		/// <summary>
		/// Returns at once if already connected. Otherwise onConnect fires after initialization
		/// whatever status resulted, so callers should check the returned status.
		/// </summary>
		public ZViewStatus ConnectZView()
		{
			if(_zViewStatus == ZViewStatus.ZVIEW_CONNECTED)
				return ZViewStatus.ZVIEW_CONNECTED;
				
			InitializeZView();
			if (onConnect != null)
				onConnect(this);
			
			SetupZView();
			return _zViewStatus;
		}
		
		/// <summary>
		/// Deactivating the objects undoes InitializeZView. Setting the mode to stop means that
		/// after a reconnect the first poll reports a change from stop to the plugin's mode.
		/// </summary>
		public void DisconnectZView()
		{
			if (_zViewStatus == ZViewStatus.ZVIEW_CONNECTED)
			{
				zsvShutdown();
				_zViewStatus = ZViewStatus.ZVIEW_NOT_CONNECTED;
				
				if(_windowPlane)
					_windowPlane.SetActive(false);
			
				if(_displayPlane)
					_displayPlane.SetActive(false);
				
				if (_camera)
					_camera.SetActive(false);
					
				_mode = ZViewMode.ZVIEW_STOP_MODE;
			}
		}
		
		public void SetMode(ZViewMode mode)
		{
			// Caching before the native call keeps Update from reporting this change through
			// onModeChanged.
			_mode = mode;
			zsvSetMode((int)mode);
		}
		
		
		private void InitializeZView()
		{
			zsvIsZViewRunning();
			
			// SearchZViewExe is passed as the plugin's auto-launch switch; the returned integer
			// becomes the connection status.
			_zViewStatus = (ZViewStatus)zsvInitialize(SearchZViewExe); 
			// Falls back to standard view when augmented reality is unsupported, and caches it so
			// Update reports no mode change.
			if(zsvIsModeSupported((int)ZViewMode.ZVIEW_AUGMENTED_REALITY_MODE) == false)
			{
				_mode = ZViewMode.ZVIEW_STANDARD_VIEW_MODE;
				zsvSetMode((int)ZViewMode.ZVIEW_STANDARD_VIEW_MODE);
			}
			
			// The child camera object is activated but its Camera component is disabled, so it
			// does not render on its own.
			_camera = transform.Find("ZVCamera").gameObject;
			if(_camera != null)
			{
				_camera.SetActive(true);
				Camera cam = (Camera)_camera.GetComponent("Camera");
				cam.enabled = false;
			}
			
			// The window plane is found here but activated in SetupZView; the display plane is
			// activated now.
			_windowPlane = transform.Find("ZVWindowPlane").gameObject;
			_displayPlane = transform.Find("ZVDisplayPlane").gameObject;
			if(_displayPlane != null)
			{
				_displayPlane.SetActive(true);
			}
		}
		
		private void SetupZView()
		{
			if(_windowPlane != null)
			{
				_windowPlane.SetActive (true);
				AssignLayer(_windowPlane.transform, GreenScreenLayer);
				
				// Clears the green-screen bit from every other camera, e.g. layer 31: ~(1 << 31)
				// keeps bits 0–30 of each mask unchanged.
				Camera[] cameras = FindObjectsOfType(typeof(Camera)) as Camera[];
				foreach(Camera camera in cameras)
				{
					if(camera != _camera.camera)
					{
						camera.cullingMask = ~(1 << GreenScreenLayer) & camera.cullingMask;
					}
				}
			}

			// Places this root at the world origin with no rotation.
			transform.position = Vector3.zero;
			transform.rotation = Quaternion.identity;
		}
		
		/// <summary>
		/// Depth-first over the whole subtree, so every descendant takes the layer.
		/// </summary>
		private void AssignLayer(Transform parent, int layer)
		{
			parent.gameObject.layer = layer;
			foreach(Transform child in parent)
			{
				AssignLayer(child, layer);
			}
		}
	}
}
