/*
 * A step-by-step stereo check drawn in a draggable IMGUI window, run against the left and right
 * cameras found under the ZSCore object. Awake finds the core and both cameras and disables the
 * component if any is missing. OnEnable saves the right camera's background colour and culling
 * mask and blanks both masks, so each eye draws only its background colour. Each button press in
 * CheckStereoWindow moves currState forward: first the eyes are tinted blue and red, then this
 * object's GUITexture is shown to the left camera alone, and ValidateEyes turns the user's answers
 * into done, an eye swap or an error. OnDisable puts the saved colour and mask back on both
 * cameras.
 */
using UnityEngine;

public class CheckStereo : MonoBehaviour
{
	/// <summary>
	/// Wizard steps in the order the window moves through them; done and error are end states that
	/// only Close leaves.
	/// </summary>
	enum State
	{
		removeGlasses,
		verifyColor,
		checkLeft,
		checkRight,
		done,
		error
	};
	
	public GUISkin skin;
	private State currState;
	private ZSCore _core;
	private Camera _leftEye;
	private Camera _rightEye;
	
	private Rect _windowRect = new Rect( 200, 20, 300, 50);
	private string errorString = string.Empty;
	
	/// <summary>
	/// Read from the right eye alone in OnEnable and written back to both eyes in OnDisable.
	/// </summary>
	private int _originalCullMask;
	private Color _backgroundColor = Color.black;
	private bool _visibleInLeft;
	private bool _visibleInRight;
	/// <summary>
	/// Set by the verifyColor answer; it only picks which error text ValidateEyes shows when both
	/// eyes see the logo.
	/// </summary>
	private bool _colorTestSkipped = false;
	
	void Awake()
	{
		_core = FindObjectOfType(typeof(ZSCore)) as ZSCore;
		
		if (_core == null)
		{
			Debug.Log("Did not find zCore. Cannot check VR");
			this.enabled = false;
			return;
		}
		
		Transform leftCamera = _core.transform.FindChild("ZSStereoRig/ZSLeftCamera");
		
		if (leftCamera == null)
		{
			Debug.Log("Did not find ZSLeftCamera. Cannot check VR");
			this.enabled = false;
			return;
		}
		
		_leftEye = leftCamera.camera;
		
		Transform rightCamera = _core.transform.FindChild("ZSStereoRig/ZSRightCamera");
		
		if (rightCamera == null)
		{
			Debug.Log("Did not find ZSRightCamera. Cannot check VR");
			this.enabled = false;
			return;
		}
		
		_rightEye = rightCamera.camera;
		
	}
	
	void OnEnable()
	{
		// With both masks at 0 the cameras render no layers, so each eye shows nothing but its
		// background colour.
		_backgroundColor = _rightEye.backgroundColor;
		_originalCullMask = _rightEye.cullingMask;
		_rightEye.cullingMask = 0;
		_leftEye.cullingMask = 0;
		
		currState = State.removeGlasses;
		// Unswapped eyes make the later left and right answers match the physical cameras, which
		// ValidateEyes relies on.
		_core.SetEyesSwapped(false);
		// Centres the 300-wide window, e.g. a screen 1920 wide gives x = 810.
		_windowRect.x = .5f * (Screen.width - 300); 
		_windowRect.y = 25;
	}

	void OnDisable()
	{
		if (_leftEye == null && _rightEye == null)
		{
			return;
		}
		
		_rightEye.backgroundColor = _backgroundColor;
		_leftEye.backgroundColor = _backgroundColor;
		_rightEye.cullingMask = _originalCullMask;
		_leftEye.cullingMask = _originalCullMask;
		guiTexture.enabled = false;
	}
	
	private void SetupCheckLeft()
	{
		// Only the left camera renders the testEyes layer and this object is moved onto it, while
		// the right mask stays 0, so the logo reaches the left eye only.
		_leftEye.cullingMask = 1 << LayerMask.NameToLayer("testEyes");
		gameObject.layer = LayerMask.NameToLayer("testEyes");
		_rightEye.backgroundColor = _backgroundColor;

		_leftEye.backgroundColor = _backgroundColor;
		float y = Screen.height;
		float x = Screen.width;
		float w = guiTexture.texture.width;
		float h = guiTexture.texture.height;

		// GUITexture scale is a fraction of the screen, so this shows the texture at its pixel
		// size; e.g. 256x128 on 1024x768 gives 0.25 by about 0.167.
		transform.localScale = new Vector3(w/x, h/y, 0);

		guiTexture.enabled = true;
	}

	private void ValidateEyes()
	{
		// The logo is drawn only for the left camera, so seeing it with both eyes means the two
		// eyes are not being separated.
		if (_visibleInLeft && _visibleInRight)
		{
			if (_colorTestSkipped)
			{
				errorString = "There is a problem with your stereo. Either the stereo is not active or your glasses are not working";
				currState = State.error;
			}
			else
			{
				errorString = "It appears that your glasses are not working properly";
				currState = State.error;
			}
		}
		else if (_visibleInRight)
		{	
			bool swapped = _core.AreEyesSwapped();
			_core.SetEyesSwapped(true);
			currState = State.done;
		}
		else if (_visibleInLeft)
		{
			currState = State.done;
		}
		else
		{
			errorString = "Something went wrong!";
			currState = State.error;
		}
		// Hides the logo from the left eye again, whatever the result.
		_leftEye.cullingMask = 0;
	}

	void OnGUI()
	{
		GUI.skin = skin;
		
		// The window returns its new rect, which is stored so the user's drag persists across
		// frames.
		_windowRect = GUILayout.Window(100, _windowRect, CheckStereoWindow, "Check Stereo", GUILayout.ExpandHeight(true));
	}
	
	void CheckStereoWindow(int windowID)
	{
		// Makes a 20-pixel strip across the top of the window the drag handle.
		GUI.DragWindow(new Rect(0, 0, 10000, 20));
		
		switch(currState)
		{
			case State.removeGlasses:
				GUILayout.Label("The fist step is to verify that stereo is actually enabled. Please remove your stero glasses.");
				if (GUILayout.Button("Next"))
				{	
					currState = State.verifyColor;
					// Without glasses, a working stereo display blends the blue left frame and the
					// red right frame into purple.
					_leftEye.backgroundColor = Color.blue;
					_rightEye.backgroundColor = Color.red;
				}
				GUILayout.FlexibleSpace();
				break;
			
			case State.verifyColor:
				GUILayout.Label("Without the stereo glasses is the background purple?");
				GUILayout.BeginHorizontal();
				if (GUILayout.Button("Yes"))
				{
					currState = State.checkLeft;
					_colorTestSkipped = false;
					SetupCheckLeft();
				}
				if (GUILayout.Button("No"))
				{
					errorString = "It apprears stereo is not turned on";
					currState = State.error;
				}
				GUILayout.EndHorizontal();	
				if (GUILayout.Button("Skip this step"))
				{
					currState = State.checkLeft;
					_colorTestSkipped = true;
					SetupCheckLeft();
				}
				GUILayout.FlexibleSpace();
				break;
				
			case State.error:
				GUILayout.Label(errorString);
				break;
			
		 	case State.checkLeft:
				GUILayout.Label("Put your stereo glasses back on.");
				GUILayout.Label("If you cover your RIGHT eye, can you see the Cyber Science Logo?");
				GUILayout.BeginHorizontal();
				if (GUILayout.Button("Yes"))
				{
					_visibleInLeft = true;
					currState = State.checkRight;
				}
				if (GUILayout.Button("No"))
				{
					_visibleInLeft = false;
					currState = State.checkRight;
				}
				GUILayout.EndHorizontal();
				GUILayout.FlexibleSpace();
				break;
				
			 case State.checkRight:
				GUILayout.Label("Now, if you cover your LEFT eye, can you see the Cyber Science Logo?");
				GUILayout.BeginHorizontal();
				if (GUILayout.Button("Yes"))
				{
					_visibleInRight = true;
					ValidateEyes();
				}
				if (GUILayout.Button("No"))
				{
					_visibleInRight = false;
					ValidateEyes();
		
				}
				GUILayout.EndHorizontal();
				GUILayout.FlexibleSpace();
				break;
	
			case State.done:
				GUILayout.Label("Good to go!"); 
				GUILayout.FlexibleSpace();
				break;
			
		}
		GUILayout.Space(25);
		// Disabling the component runs OnDisable, which restores the cameras' colours and masks.
		if (GUILayout.Button("Close"))
		{
			this.enabled = false;
		}
	}
}
