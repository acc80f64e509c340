using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// the engine stand-in is one static player loop: the tests take turns
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests : ProgramTest
{
	// A1: splash, manifests, no licence (none exists) -> the login window under the upper-right dock
	[Fact]
	public void StartShowsTheLoginWindowUnderTheUpperRightDock()
	{
		// Two frames let the splash draw before anything else is loaded.
		Engine.Frames(2);
		Assert.Contains(Engine.Controls, c => c.Owner == "Splash");

		Assert.True(Engine.RunUntil(() => Engine.Controls.Any(c => c.Owner == "DrawUpperRightDock") && Engine.Controls.Any(c => c.Text == "Demo Mode"), 10f));
		Engine.Wait(1f); // the dock and the window pop out
		Assert.NotEmpty(DataManifest.dataManifestList);
		Assert.False(File.Exists(Path.Combine(temp, "home/Global/csLicense.lic")));
		GUIControl dock = Engine.Controls.First(c => c.Owner == "DrawUpperRightDock");
		GUIControl window = Engine.Controls.First(c => c.Owner == "DrawLoginWindow");
		// The window's top is at or below the dock's bottom, and the two overlap horizontally.
		Assert.True(window.Rect.y >= dock.Rect.yMax && window.Rect.xMax > dock.Rect.x);
		string[] login = Engine.Controls.Where(c => c.Owner == "DrawLoginWindow" && c.Kind != "Box" && c.Kind != "Label").Select(c => c.Kind + " " + c.Text).ToArray();
		// Boxes and labels are left out; the order of the rest is the drawing order.
		Assert.Equal(new[] { "TextField ", "PasswordField ", "Toggle Remember Me", "Button Login", "Toggle Always Log Me In", "Button Demo Mode" }, login);
	}
}
