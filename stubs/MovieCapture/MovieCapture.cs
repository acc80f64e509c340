// Stand-in for AVPro Movie Capture's MovieCapture component: a recorder. StartCapture creates its file in _pathToSaveFiles,
// each frame while capturing is counted, StopCapture writes the count and closes the file. Nothing is rendered, so the file
// holds a plain description of the capture, not video.
using System;
using System.IO;
using UnityEngine;

public class MovieCapture : MonoBehaviour
{
	public string _pathToSaveFiles = "";
	public int _audioDeviceIndex = -1;

	string _autoFilenamePrefix = "MovieCapture";
	string _autoFilenameExtension = "avi";
	int _frameRate = 30;
	StreamWriter _writer;
	int _frames;
	float _startTime;

	public void StartCapture()
	{
		if (_writer != null) return;
		string name = string.Format("{0}_{1:yyyy-MM-dd_HH-mm-ss}_{2}x{3}.{4}", _autoFilenamePrefix, DateTime.Now, Screen.width, Screen.height, _autoFilenameExtension);
		string path = Path.Combine(string.IsNullOrEmpty(_pathToSaveFiles) ? "." : _pathToSaveFiles, name);
		_writer = new StreamWriter(path);
		_writer.WriteLine("capture " + Screen.width + "x" + Screen.height + " @" + _frameRate);
		_writer.WriteLine("audio " + (_audioDeviceIndex >= 0 && _audioDeviceIndex < AVProMovieCapture.GetNumAVIAudioInputDevices() ? "device " + _audioDeviceIndex : "none"));
		_frames = 0;
		_startTime = Time.time;
	}

	void Update()
	{
		if (_writer != null) _frames++;
	}

	public void StopCapture()
	{
		if (_writer == null) return;
		_writer.WriteLine("frames " + _frames);
		_writer.WriteLine("seconds " + (Time.time - _startTime).ToString("0.###", System.Globalization.CultureInfo.InvariantCulture));
		_writer.Dispose();
		_writer = null;
	}

	void OnDestroy() { StopCapture(); }
}
