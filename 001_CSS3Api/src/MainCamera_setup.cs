using UnityEngine;

/// <summary>
/// Sits on the main camera and publishes it as MainCamera.main and MainCamera.current.
/// With VR on, the stereo rig's camera (ZSStereoRig/ZSLeftCamera of the ZSCore) follows the
/// main camera and becomes the current one.
/// </summary>
public class MainCamera_setup : MonoBehaviour
{
	private Camera mainCam;
	private Camera vrCam;

	void Awake()
	{
		mainCam = camera;
		MainCamera.main = mainCam;
		MainCamera.current = mainCam;
	}

	public void SwitchVrCameraOn()
	{
		if (vrCam == null)
		{
			ZSCore core = FindObjectOfType(typeof(ZSCore)) as ZSCore;
			Transform left = core != null ? core.transform.FindChild("ZSStereoRig/ZSLeftCamera") : null;
			if (left != null)
				vrCam = left.camera;
		}
		if (vrCam == null)
			return;
		vrCam.CopyFrom(mainCam);
		vrCam.enabled = true;
		MainCamera.current = vrCam;
	}

	public void SwitchVrCameraOff()
	{
		if (vrCam != null)
			vrCam.enabled = false;
		MainCamera.current = mainCam;
	}

	void LateUpdate()
	{
		if (vrCam != null && MainCamera.current == vrCam)
		{
			vrCam.transform.position = mainCam.transform.position;
			vrCam.transform.rotation = mainCam.transform.rotation;
		}
	}
}
