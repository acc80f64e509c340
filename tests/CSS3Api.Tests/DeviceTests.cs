using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// A33-A36: video capture, zSpace stereo and VR settings, zView, the stylus
public class DeviceTests : ProgramTest
{
	static GUIControl Control(string owner, string kind) { return Engine.Controls.First(c => c.Owner == owner && c.Kind == kind); }

	// logged in (the presenter's controls need a registered user): title -> settings -> Enable Video Capture -> presenter
	void OpenVideoCapture()
	{
		LogIn();
		Assert.True(Engine.RunUntil(() => Find<GlobalVariables>().userIsLoggedIn, 10f));
		// These toggles have no text, so they are found by width.
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawLeftDock" && c.Kind == "Toggle" && c.Rect.width == 145).Index); Engine.Wait(1.5f);
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawInfoWindow" && c.Rect.width == 25 && c.Rect.height == 24).Index); Engine.Wait(1.5f);
		Click("DrawInfoWindow", "Enable Video Capture"); Engine.Wait(0.5f);
		Assert.Contains(Engine.Controls, c => c.Owner == "DrawInfoWindow" && c.Text == "Default audio input"); // the microphone list
		Assert.Equal(1, PlayerPrefs.GetInt("videoCaptureEnabled"));
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawLeftDock" && c.Kind == "Toggle" && c.Rect.width == 86).Index); Engine.Wait(1.5f);
	}

	/// <summary>
	/// There must be exactly one capture file; Single throws on none or more.
	/// </summary>
	string Capture() { return Directory.GetFiles(Path.Combine(temp, "home/Documents/Cyber Science Videos")).Single(); }

	// A33: record -> 3-2-1 -> recording with the microphone -> stop: the capture file in Cyber Science Videos, whose folder the
	// folder button opens
	[Fact]
	public void RecordCountsDownAndCapturesIntoCyberScienceVideos()
	{
		OpenVideoCapture();
		Click("DrawLeftDock", "startRecord"); Engine.Wait(1.2f);
		// The countdown shows 3 at the start, so after 1.2 s it shows "2".
		Assert.Equal("2", Engine.Controls.Single(c => c.Owner == "VideoCaptureManager_v2" && c.Rect.height == 60).Text);
		Assert.True(Engine.RunUntil(() => Engine.FindControl("stopRecord") >= 0, 3f));
		Engine.Wait(1f);
		Click("DrawLeftDock", "stopRecord");
		Click("DrawLeftDock", "videoFolder"); // the desktop's opener (stubs/Desktop) is asked to open the folder
		string opened = Path.Combine(temp, "home/opened.txt");
		// The opener writes its file from outside the engine, so real time is spent here, up to
		// 5000 ms. The trailing newline marks the file as complete.
		Assert.True(System.Threading.SpinWait.SpinUntil(() => File.Exists(opened) && File.ReadAllText(opened).EndsWith("\n"), 5000), ExceptionsLogged());
		// The folder is passed with a trailing "/".
		Assert.Equal(Path.GetDirectoryName(Capture()) + "/", File.ReadAllText(opened).TrimEnd('\n'));
		string[] file = File.ReadAllLines(Capture());
		Assert.Equal(new[] { "capture 1024x768 @30", "audio device 0" }, file.Take(2));
		Assert.StartsWith("frames ", file[2]);
		Assert.True(Engine.FindControl("startRecord") >= 0);
	}

	// A33: with the microphone off, a recording past 10 minutes stops itself and warns
	[Fact]
	public void RecordingWithoutMicrophoneStopsAfterTenMinutes()
	{
		OpenVideoCapture();
		Click("DrawLeftDock", "turnMicOff");
		Click("DrawLeftDock", "startRecord");
		Assert.True(Engine.RunUntil(() => Engine.FindControl("stopRecord") >= 0, 5f));
		// With 1 s frames, 601 s takes 601 frames instead of 18030 at 1/30 s. It is one second
		// past 10 minutes. Finally restores 1/30 s for later waits even if the wait throws.
		Engine.FrameTime = 1f;
		try { Engine.Wait(601f); } finally { Engine.FrameTime = 1f / 30f; }
		Assert.True(Engine.FindControl("startRecord") >= 0);
		Assert.Equal("audio none", File.ReadAllLines(Capture())[1]);
		Assert.Contains(LogManager.logList, l => l.type == "Warning" && l.owner == "VideoCaptureManager_v2");
	}

	// A34: VR on from a fresh start (the scene's StereoSettings turns it on): the VR Settings window; F7 swaps the eyes; the
	// stereo level slider; VR off
	[Fact]
	public void VRSettingsSwapEyesSetStereoLevelAndTurnVROff()
	{
		ToLoginWindow();
		ZSCore core = Find<ZSCore>();
		Assert.True(core.IsStereoEnabled());
		Assert.Contains(Engine.Controls, c => c.Owner == "StereoSettings" && c.Text == "VR Settings");
		Assert.Equal("ZSLeftCamera", MainCamera.current.name);
		Engine.Press(KeyCode.F7); Engine.Frames(2);
		Assert.True(core.AreEyesSwapped());
		Engine.Slide(Control("StereoSettings", "HorizontalSlider").Index, 0.25f);
		// Slider at 0.25 gives an interpupillary distance of 0.015, compared to 4 decimals.
		Assert.Equal(0.015f, core.GetInterPupillaryDistance(), 4);
		Assert.Equal(0.25f, PlayerPrefs.GetFloat("stereoLevel"));
		Engine.Click(Control("StereoSettings", "Toggle").Index); Engine.Frame();
		Assert.False(core.IsStereoEnabled());
		// With VR off, the current camera goes back to Camera.main.
		Assert.Same(Camera.main, MainCamera.current);
	}

	// A34: the Check Stereo wizard (nothing on screen opens it: the VR window's settings button is disabled; the delegate's
	// DoCheckEyes is its entry): the logo seen only by the right eye means the eyes are swapped, and that is stored.
	// It belongs with the delegate's VR window: the StereoSettings window (on at start) would hold the eyes to its own F7 swap
	[Fact]
	public void CheckStereoSwapsEyesSeenTheWrongWayRound()
	{
		ToLoginWindow();
		Find<StereoSettings>().TurnOffVrWindow();
		Find<zSCore_Delegate>().DoCheckEyes(); Engine.Frame();
		Click("CheckStereo", "Next");
		Click("CheckStereo", "Skip this step");
		// Not seen by the left eye but seen by the right: the eyes are swapped.
		Click("CheckStereo", "No");  // left eye
		Click("CheckStereo", "Yes"); // right eye
		Assert.Contains(Engine.Controls, c => c.Owner == "CheckStereo" && c.Text == "Good to go!");
		Click("CheckStereo", "Close"); Engine.Frame();
		Assert.True(Find<ZSCore>().AreEyesSwapped());
		Assert.Equal(1, PlayerPrefs.GetInt("eyesAreSwapped"));
	}

	// A34: VR ratio: on a 4:3 display the 4:3 cytaVio settings are written to the user's profile and the scene restarts
	// (the script joins the path with Windows backslashes, so here the file's name carries them)
	[Fact]
	public void VRRatioWritesFourThreeSettingsAndRestartsOnAFourThreeScreen()
	{
		// USERPROFILE points into temp so the settings file is written there. Finally clears it
		// even if the frames throw.
		System.Environment.SetEnvironmentVariable("USERPROFILE", Path.Combine(temp, "profile"));
		Screen.SetResolution(1024, 768, true); // a 4:3 display mode
		// The frames let the ratio script's Start see the 4:3 mode.
		try { Engine.Frames(3); }
		finally { System.Environment.SetEnvironmentVariable("USERPROFILE", null); }
		Assert.Equal(((TextAsset)Resources.Load("VR/Cytavio_Settings_4_3")).text, File.ReadAllText(Path.Combine(temp, "profile\\cytaVio\\Settings.xml")));
		Assert.Contains(LogManager.logList, l => l.owner == "VRRatio/Start" && l.disc.StartsWith("The scene has been restarted"));
	}

	// A35: Connect/Start zView activates the zView objects, which connect; the sliders, record, video format and mode reach the plug-in
	[Fact]
	public void ZViewControlsCallThePlugIn()
	{
		ToLoginWindow();
		Click("zViewStarter", "Connect/Start zView"); Engine.Frame();
		Assert.Contains(Engine.Controls, c => c.Owner == "ZViewControl" && c.Text == "Normal"); // both modes: connected
		// This slider takes an absolute value, 32, not a fraction like the others.
		Engine.Slide(Control("ZViewControl", "HorizontalSlider").Index, 32f);
		Click("ZViewControl", "Start");
		Click("ZViewControl", "Video");
		Click("ZViewControl", "Normal"); Engine.Frame();
		Assert.Equal("32", Control("ZViewControl", "HorizontalSlider").Value); // read back from the plug-in
		string[] texts = Engine.Controls.Where(c => c.Owner == "ZViewControl").Select(c => c.Text).ToArray();
		Assert.Contains("Stop", texts);
		Assert.Contains("Recording", texts);
		Assert.Contains("768x480@30", texts);
		Assert.Contains("Presenter", texts); // augmented reality mode set
	}

	// A36: the stylus (pose along the mouse ray, buttons the mouse buttons) selects a part of the demo heart
	[Fact]
	public void StylusSelectsAPartOfTheDemoHeart()
	{
		ToLoginWindow();
		Click("DrawLoginWindow", "Demo Mode");
		// Six parts present and none still moving into place. A part left from an earlier run
		// would be null.
		Assert.True(Engine.RunUntil(() => CSModelManager.children.Count == 6 && CSModelManager.children.Values.All(g => g != null && g.GetComponent<MoveMeTo_cs>() == null), 20f)); // this run's parts, placed
		Engine.Wait(1f); // the loading window closes
		Assert.Equal("Stylus", ZS_Stylus.GetStylus().name);
		ClickPart("Aorta"); Engine.Frame();
		Assert.Equal(new[] { CSModelManager.children["Aorta"].transform }, Find<ManageSelection>().selectedObjects);
	}
}
