using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PresentationTests : ProgramTest
{
	// from the start: Demo Mode opens the DemoTour (Heart, 3 slides)
	public static void StartDemo()
	{
		// Demo Mode shows only once the login window is out, and the extra second lets the window
		// finish popping out before the click.
		Assert.True(Engine.RunUntil(() => Engine.FindControl("Demo Mode") >= 0, 10f));
		Engine.Wait(1f);
		Engine.Click("Demo Mode");
		PresentationMananger pm = (PresentationMananger)Object.FindObjectOfType(typeof(PresentationMananger));
		Assert.True(Engine.RunUntil(() => pm.slides.Count == 3, 10f));
		Engine.Wait(1f);
		// the tour plays itself: show the presenter and stop it
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawLeftDock" && c.Text.EndsWith("/3")).Index);
		Engine.Wait(1f);
		// The tour plays by itself, so this click stops it and the later asserts see a still
		// slide.
		Engine.Click("playSlides");
		Engine.Wait(2f);
	}

	// log in from the upper-right dock
	static void LogInFromTheDock()
	{
		Engine.Click(Engine.Controls.First(c => c.Owner == "DrawUpperRightDock" && c.Text == "Login").Index);
		LogIn();
		Assert.True(Engine.RunUntil(() => Engine.FindControl("teacher@example.com") >= 0, 5f));
		Engine.Wait(1f);
	}

	static void Thumb(int i)
	{
		// Thumbnails sit 100 px apart, the first 135 px from the top. Mouse y counts from the
		// bottom, hence Screen.height minus; for example, i = 2 lands 335 px from the top.
		Engine.MouseMove(43f, Screen.height - (135f + 100f * i));
		Engine.MouseClick(0);
		Engine.Wait(2f);
	}

	static int SlideButton(int slide, float y)
	{
		// Exact float match on the layout: x 79 and the row offset of 100 px per slide. The
		// callers use y 105 for apply and y 124 for delete.
		return Engine.Controls.First(c => c.Owner == "DrawLeftDock" && c.Kind == "Button" && c.Rect.x == 79f && c.Rect.y == y + 100f * slide).Index;
	}

	// A23: add, apply, reorder, delete, clear and play the slides of the presenter in the left dock
	[Fact]
	public void SlidesAreRecordedReorderedPlayedAndCleared()
	{
		StartDemo();
		PresentationMananger pm = (PresentationMananger)Object.FindObjectOfType(typeof(PresentationMananger));
		Assert.Equal(3, pm.slides.Count);
		// a guest plays the slides but does not edit them (GlobalVariables.HandleGUIStates)
		Assert.True(Engine.Controls[Engine.FindControl("playSlides")].Clickable);
		Assert.False(Engine.Controls.First(c => c.Text == "addSlide").Clickable);
		LogInFromTheDock();
		// replay: a click on the third thumbnail applies its camera and hidden parts
		Thumb(2);
		Assert.Equal(new Vector3(0f, -0.1f, -1.5f), Camera.main.transform.localPosition);
		Assert.False(CSModelManager.children["Left_Atrium"].activeSelf);
		// record: a new slide after it keeps that view
		Engine.Click("addSlide");
		Engine.Wait(1f);
		Assert.Equal(4, pm.slides.Count);
		SlideData added = pm.slides[3];
		Assert.Equal("0,-0.1,-1.5", added.presentationSlide.cameraPosition);
		// reorder: drag it to the top
		Engine.MouseMove(43f, Screen.height - 435f);
		Engine.MouseDown(0); Engine.Frame();
		for (int y = 435; y > 100; y -= 50) { Engine.MouseMove(43f, Screen.height - y); Engine.Frame(); }
		Engine.MouseUp(0); Engine.Frames(2);
		Assert.Same(added, pm.slides[0]);
		// apply: slide 0 takes the view of the old first slide (now second)
		Thumb(1);
		Engine.Click(SlideButton(0, 105));
		Engine.Wait(1f);
		Assert.Equal(4, pm.slides.Count);
		Assert.NotSame(added, pm.slides[0]);
		Assert.Equal("0,0,-2", pm.slides[0].presentationSlide.cameraPosition);
		// delete it
		Engine.Click(SlideButton(0, 124));
		Engine.Wait(1f);
		Assert.Equal(3, pm.slides.Count);
		// play at full speed: the slides follow each other
		Engine.Slide(Engine.Controls.First(c => c.Kind == "HorizontalSlider" && c.Rect.y == 78f).Index, 1f);
		Engine.Click("playSlides");
		List<int> shown = new List<int>();
		// 150 frames, recording each slide index the first time it becomes the last selected one,
		// so the order of appearance is checked.
		for (int k = 0; k < 150; k++) { Engine.Frame(); if (!shown.Contains(pm.lastSelectedSlide)) shown.Add(pm.lastSelectedSlide); }
		Assert.Equal(new[] { 0, 1, 2 }, shown);
		Engine.Click("playSlides");
		// clear
		Engine.Click("clearSlides");
		ClickOnScreen(Engine.Controls[Engine.FindControl("Yes")]);
		Engine.Wait(1f);
		Assert.Empty(pm.slides);
	}
}
