// Stand-in for the zSpace SDK's ZSCore component (the zSpace display and its trackers). It keeps the settings it is given.
// The stylus (Primary tracker target) points from the current camera along the mouse ray, and its buttons are the mouse
// buttons; the head tracker sits at the camera. The display is a 24" zSpace: 0.521 x 0.293 m, 1920 x 1080.
using System.Collections.Generic;
using UnityEngine;

public class ZSCore : MonoBehaviour
{
	public enum Eye { Left = 0, Right = 1, Center = 2 }
	public enum TrackerTargetType { Head = 0, Primary = 1, Secondary = 2 }
	public enum CoordinateSpace { Tracker = 0, Display = 1, Viewport = 2, Camera = 3 }

	public GameObject CurrentCamera;

	bool _stereoEnabled = true;
	bool _eyesSwapped;
	float _interPupillaryDistance = 0.06f;
	float _viewerScale = 1f;
	float _fieldOfViewScale = 1f;
	float _nearClip = 0.1f;
	float _farClip = 1000f;
	bool _mouseEmulationEnabled;
	readonly Dictionary<TrackerTargetType, bool> _trackerEnabled = new Dictionary<TrackerTargetType, bool>();
	static readonly Vector3 DisplayOffset = new Vector3(0f, 0.345f, -0.222f);
	const float StylusDistance = 0.3f;

	void Awake()
	{
		if (CurrentCamera == null && Camera.main != null) CurrentCamera = Camera.main.gameObject;
	}

	public void SetStereoEnabled(bool isEnabled) { _stereoEnabled = isEnabled; }
	public bool IsStereoEnabled() { return _stereoEnabled; }
	public void SetEyesSwapped(bool areSwapped) { _eyesSwapped = areSwapped; }
	public bool AreEyesSwapped() { return _eyesSwapped; }
	public void SetInterPupillaryDistance(float distance) { _interPupillaryDistance = distance; }
	public float GetInterPupillaryDistance() { return _interPupillaryDistance; }
	public void SetViewerScale(float scale) { _viewerScale = scale; }
	public float GetViewerScale() { return _viewerScale; }
	public void SetFieldOfViewScale(float scale) { _fieldOfViewScale = scale; }
	public float GetFieldOfViewScale() { return _fieldOfViewScale; }
	public void SetNearClip(float nearClip) { _nearClip = nearClip; }
	public float GetNearClip() { return _nearClip; }
	public void SetFarClip(float farClip) { _farClip = farClip; }
	public float GetFarClip() { return _farClip; }
	/// <summary>
	/// This is only stored, and nothing here reads it. In the SDK it lets the stylus drive the
	/// mouse.
	/// </summary>
	public void SetMouseEmulationEnabled(bool isEnabled) { _mouseEmulationEnabled = isEnabled; }
	public void SetTrackerTargetEnabled(TrackerTargetType trackerTargetType, bool isEnabled) { _trackerEnabled[trackerTargetType] = isEnabled; }

	public Vector2 GetDisplaySize() { return new Vector2(0.521f, 0.293f); }
	public Vector2 GetDisplayResolution() { return new Vector2(1920f, 1080f); }
	public Vector3 GetDisplayOffset() { return DisplayOffset; }

	Camera Cam { get { return CurrentCamera != null ? CurrentCamera.GetComponent<Camera>() : Camera.main; } }

	/// <summary>
	/// Every eye gets the camera's own projection here, whether stereo is on or not. Only the view
	/// matrix differs from eye to eye.
	/// </summary>
	public Matrix4x4 GetProjectionMatrix(Eye eye) { Camera c = Cam; return c != null ? c.projectionMatrix : Matrix4x4.identity; }
	public Matrix4x4 GetViewMatrix(Eye eye)
	{
		Camera c = Cam;
		if (c == null) return Matrix4x4.identity;
		float shift = eye == Eye.Center ? 0f : (eye == Eye.Left) != _eyesSwapped ? -_interPupillaryDistance / 2f : _interPupillaryDistance / 2f;
		return Matrix4x4.Translate(new Vector3(-shift * _viewerScale, 0f, 0f)) * c.worldToCameraMatrix;
	}

	public Matrix4x4 GetCoordinateSpaceTransform(CoordinateSpace from, CoordinateSpace to)
	{
		if (from == to) return Matrix4x4.identity;
		Vector3 offset = from == CoordinateSpace.Camera ? -DisplayOffset : to == CoordinateSpace.Camera ? DisplayOffset : Vector3.zero;
		return Matrix4x4.Translate(offset * _viewerScale);
	}

	// the stylus follows the mouse ray from the camera; the head is at the camera
	public Matrix4x4 GetTrackerTargetWorldPose(TrackerTargetType trackerTargetType)
	{
		Camera c = Cam;
		if (c == null) return Matrix4x4.identity;
		if (trackerTargetType == TrackerTargetType.Head) return c.transform.localToWorldMatrix;
		Ray ray = c.ScreenPointToRay(Input.mousePosition);
		return Matrix4x4.TRS(ray.GetPoint(StylusDistance * _viewerScale), Quaternion.LookRotation(ray.direction, c.transform.up), Vector3.one);
	}

	public bool IsTrackerTargetButtonPressed(TrackerTargetType trackerTargetType, int buttonId)
	{
		return trackerTargetType == TrackerTargetType.Primary && Input.GetMouseButton(buttonId);
	}
}
