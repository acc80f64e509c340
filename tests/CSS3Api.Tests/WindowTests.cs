using System.Linq;
using UnityEngine;
using Xunit;

public class WindowTests
{
	// Fullscreen puts the player in full screen at start; CloseCS then shows its close button, and clicking it quits.
	[Fact]
	public void CloseButtonInFullScreenQuits()
	{
		Engine.Reset();
		GameObject window = new GameObject("Window");
		window.AddComponent<Fullscreen>();
		window.AddComponent<CloseCS>();
		Engine.Frame();
		Engine.Frame();
		Assert.True(Screen.fullScreen);

		GUIControl close = Engine.Controls.Single(c => c.Owner == "CloseCS");
		Engine.Click(close.Index);

		Assert.True(Engine.QuitRequested);
	}
}
