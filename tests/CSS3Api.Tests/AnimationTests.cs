using System.Linq;
using UnityEngine;
using Xunit;

// Job A24: the lower-right dock of an animated model, opened as a user does: log in, Session Manager -> New Session.
// The Heart beats (CSAnimationManager_Rigged: clips systole, diastole); the Lungs breathe (CSAnimationManager_MeshMorph).
public class AnimationTests : ProgramTest
{
	static GUIControl Dock(string kind, int i = 0) { return Engine.Controls.Where(c => c.Owner == "DrawLowerRightDock" && c.Kind == kind).ElementAt(i); }

	// New Session -> the model; then the dock's title bar opens the dock (its controls are clicked where they lie on the screen)
	static void Open(string model, int parts)
	{
		// The control listed right after the prompt label is the one clicked.
		Engine.Click(Engine.Controls.First(c => c.Text == "Click here to start a new session").Index + 1);
		Engine.Wait(1f);
		Engine.Click(model);
		LoadContent load = Object.FindObjectOfType(typeof(LoadContent)) as LoadContent;
		// A part that still has MoveMeTo_cs is still moving into place, so all parts must be free
		// of it before the dock's position is read.
		Assert.True(Engine.RunUntil(() => load.contentIsReady && CSModelManager.children.Count == parts && CSModelManager.children.Values.All(g => g.GetComponent<MoveMeTo_cs>() == null), 20f));
		Engine.Wait(1f);
		// GUI rects count y from the top and the mouse counts from the bottom, hence Screen.height
		// minus y. Clicking 20 px into the title bar lands on the dock itself.
		Engine.MouseMove(Dock("Button").Rect.x + 20f, Screen.height - Dock("Button").Rect.center.y); // the VR window lies over the rest
		Engine.MouseClick(0);
		Engine.Wait(1f);
	}

	[Fact]
	public void DockPlaysAndPausesClipsAndMorphsTheMesh()
	{
		LogIn();
		Assert.True(Engine.RunUntil(() => Engine.Controls.Any(c => c.Text == "Click here to start a new session"), 10f));

		Open("Heart", 6);
		Animation beat = CSModelManager.modelRoot.animation;
		ClickOnScreen(Dock("Toggle")); // play: systole (0.3 s), then diastole
		Engine.Wait(0.4f);
		Assert.True(beat.IsPlaying("diastole") && beat["diastole"].time > 0f);
		Assert.Equal("on", Engine.Controls.First(c => c.Text == "Diastole").Value);
		ClickOnScreen(Dock("Toggle", 1)); // pause
		Assert.False(beat.isPlaying);

		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawLeftDock" && c.Kind == "Toggle" && c.Rect.width == 45).Index); // the Session Manager
		Engine.Wait(1f);
		Open("Lungs", 3);
		Engine.Click(Engine.FindControl("Enable"));
		Engine.Wait(1f);
		Engine.Slide(Dock("HorizontalSlider").Index, 0.5f); // halfway from breathed out (48 wide) to breathed in (56)
		Engine.Frame();
		Assert.Equal(0.5f, (Object.FindObjectOfType(typeof(CSAnimationManager_MeshMorph)) as CSAnimationManager_MeshMorph).percent);
		// Halfway from 48 to 56 is 52, compared to 3 decimals.
		Assert.Equal(52f, GameObject.Find("Morph Mesh").GetComponent<MeshFilter>().mesh.bounds.size.x, 3);
		Assert.All(CSModelManager.children.Values, g => Assert.False(g.active)); // the morph mesh stands in for the parts
	}
}
