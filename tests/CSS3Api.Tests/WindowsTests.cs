using System.IO;
using System.Linq;
using System.Xml;
using UnityEngine;
using Xunit;

public class WindowsTests : ProgramTest
{
	// A30: the upper-right dock's log icon opens the log; "Save Log" asks for a file name and writes the log as XML;
	// the fullscreen icon leaves full screen; Esc asks to quit and "Yes" quits
	[Fact]
	public void LogIsSavedAndEscAsksToQuit()
	{
		ToLoginWindow();
		// Both dock icons are looked up once, before any click: index 0 opens the log and index 1
		// switches full screen.
		GUIControl[] icons = Engine.Controls.Where(c => c.Owner == "DrawUpperRightDock" && c.Text == "[]").ToArray();
		Engine.Click(icons[0].Index);
		// The wait gives the log window time to open before its Box is looked up.
		Engine.Wait(0.5f);
		Rect window = Engine.Controls.First(c => c.Owner == "DrawLog" && c.Kind == "Box").Rect; // the first item logged lies at the list's end
		// GUI rects count y from the top of the screen and the mouse counts from the bottom, so
		// the centre is flipped. The scroll then brings the list's end into view, and the frame
		// redraws the controls.
		Engine.MouseMove(window.center.x, Screen.height - window.center.y); Engine.Scroll(-100f); Engine.Frame();
		Assert.Contains(Engine.Controls, c => c.Owner == "DrawLog" && c.Text == "Setup for Standalone");
		Click("DrawLog", "Save Log");
		Engine.Click(Engine.Controls.First(c => c.Owner == "FileBrowser" && c.Kind == "TextField").Index);
		Engine.Type("log.xml");
		Click("FileBrowser", "Save");
		XmlDocument log = new XmlDocument();
		log.Load(Path.Combine(PathManager.userDocuments, "log.xml"));
		Assert.Contains(log.SelectNodes("/CyberScienceLog/item/discription").Cast<XmlNode>(), n => n.InnerText == "Setup for Standalone");

		Assert.True(Screen.fullScreen);
		Engine.Click(icons[1].Index);
		Assert.False(Screen.fullScreen);
		// The dock's second "[]" control is looked up again after the change of mode rather than
		// taken from icons.
		Engine.Click(Engine.Controls.Where(c => c.Owner == "DrawUpperRightDock" && c.Text == "[]").ElementAt(1).Index);
		Assert.Equal(1920, Screen.width); // full screen again at the display's resolution

		Engine.Press(KeyCode.Escape);
		// The wait lets the quit question appear before its button is clicked.
		Engine.Wait(0.5f);
		Click("DrawQuit", "Yes, close the application");
		Assert.True(Engine.QuitRequested);
	}

	// in full screen (as the program starts) CloseCS shows its close button in the corner; a click quits
	[Fact]
	public void CloseButtonInFullScreenQuits()
	{
		ToLoginWindow();
		// Single fails if CloseCS draws anything other than exactly one control.
		Engine.Click(Engine.Controls.Single(c => c.Owner == "CloseCS").Index);
		Assert.True(Engine.QuitRequested);
	}

	// A31: the dock's title button opens the info window; in its settings the language and quality combo boxes; in Arabic
	// the texts come from CSTermManager's Arabic terms, put right to left for display (About holds the contact details)
	[Fact]
	public void InfoWindowShowsTheChosenLanguageAndQuality()
	{
		ToLoginWindow();
		// This toggle and the next button are told apart from the other controls only by their
		// widths, 145 and 25, so a change of layout breaks these lookups.
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawLeftDock" && c.Kind == "Toggle" && c.Rect.width == 145).Index);
		Engine.Wait(0.5f);
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawInfoWindow" && c.Kind == "Button" && c.Rect.width == 25).Index);
		Engine.Wait(0.5f);
		// The finally block puts back English and quality level 3 even when an assertion fails, so
		// later tests start from the same settings.
		try
		{
			// Each combo box is first clicked on its shown entry, then on the one wanted.
			Click("DrawInfoWindow", "Good");
			Click("DrawInfoWindow", "Fastest");
			Assert.Equal(0, QualitySettings.GetQualityLevel());
			Click("DrawInfoWindow", "English");
			Click("DrawInfoWindow", "Arabic");
			// The label is reversed character by character to match the text as the window shows
			// it.
			string mainMenu = new string(CSTermManager.GetTermByFrame(4555).GetOriginalArabicLabel().Reverse().ToArray());
			Click("DrawInfoWindow", mainMenu);
			Engine.Wait(0.5f);
			Engine.Click(Engine.Controls.Where(c => c.Owner == "DrawInfoWindow" && c.Rect.width == 510).ElementAt(1).Index);
			Engine.Wait(0.5f);
			string contactUs = new string(CSTermManager.GetTermByFrame(4615).GetOriginalArabicLabel().Reverse().ToArray());
			Assert.Contains(Engine.Controls, c => c.Owner == "DrawInfoWindow" && c.Text == contactUs);
			Assert.Contains(Engine.Controls, c => c.Text == "Phone:  (555) 555-0100");
		}
		finally
		{
			CSTermManager.currentLanguage = "English";
			QualitySettings.SetQualityLevel(3);
		}
	}

	// A32: notifications stack in the lower right corner, the newest lowest; a timed one closes itself when its time is up,
	// a closable one stays until its "Close" is clicked
	[Fact]
	public void NotificationsCloseWhenTimedOrClicked()
	{
		ToLoginWindow();
		ManageNotifications_cs notifications = (ManageNotifications_cs)Object.FindObjectOfType(typeof(ManageNotifications_cs));
		notifications.AddStandardNotification("Saved", 2f);
		notifications.AddClosableNotification("Read me", -1f);
		// After 1 s the 2 s notification is still shown. At 2.5 s it is past its time.
		Engine.Wait(1f);
		GUIControl timed = Engine.Controls.Single(c => c.Text == "Saved");
		// A larger y lies lower on the screen, so the newer, closable notification is below the
		// timed one.
		Assert.True(Engine.Controls.Single(c => c.Text == "Read me").Rect.y > timed.Rect.y);
		Engine.Wait(1.5f);
		Assert.DoesNotContain(Engine.Controls, c => c.Text == "Saved");

		Click("DisplayClosableNotification_cs", "Close");
		// A frame passes so the close takes effect before the controls are read.
		Engine.Frame();
		Assert.DoesNotContain(Engine.Controls, c => c.Text == "Read me");
		// The timed notification is gone from the list as well, not only from the screen.
		Assert.Empty(notifications.standardNotifications);
	}
}
