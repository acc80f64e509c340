using System.Linq;
using CSToolManager;
using UnityEngine;
using Xunit;

// The left dock's tools on the Heart model (6 box parts), opened as a user does: log in, Session Manager -> New Session -> Heart.
public class ToolTests : ProgramTest
{
	GameObject Part(string name) { return CSModelManager.children[name]; }
	/// <summary>
	/// Looked up on every use, so each test sees the objects of the scene built for it.
	/// </summary>
	ManageSelection Selection { get { return UnityEngine.Object.FindObjectOfType(typeof(ManageSelection)) as ManageSelection; } }
	ToolManager_v2 Tools { get { return UnityEngine.Object.FindObjectOfType(typeof(ToolManager_v2)) as ToolManager_v2; } }
	bool AtHome(string name)
	{
		Vector3 home = CSModelManager.modelRoot.transform.TransformPoint(Part(name).GetComponent<OriginalPosition>().homePosition);
		// Tolerance of 0.01 world units around the home position turned into world space.
		return Vector3.Distance(Part(name).transform.position, home) < 0.01f;
	}

	void OpenHeart()
	{
		LogIn();
		Assert.True(Engine.RunUntil(() => Engine.Controls.Any(c => c.Text == "Click here to start a new session"), 10f));
		// The button is the control right after the menu entry's description.
		Engine.Click(Engine.Controls.First(c => c.Text == "Click here to start a new session").Index + 1);
		Assert.True(Engine.RunUntil(() => Engine.FindControl("Heart") >= 0, 10f));
		Engine.Wait(1f);
		Engine.Click("Heart");
		// All 6 parts shown, and none still carries MoveMeTo_cs.
		Assert.True(Engine.RunUntil(() => CSModelManager.children.Count == 6 && CSModelManager.children.Values.All(g => g.active && g.GetComponent<MoveMeTo_cs>() == null), 20f));
		Engine.Wait(1f);
	}

	void ClickTag(string tag)
	{
		Engine.Click(Engine.Controls.First(k => k.Owner == "SelectByTags" && k.Text == tag).Index);
		// The selection follows the tick a frame later.
		Engine.Frame();
	}

	// A13: peel is on from the start (TriggerToolByKey); a dock button turns its tool on (the other off) and off again;
	// alt-click on hide shows its list of parts, and a name picked there hides that part
	[Fact]
	public void DockButtonsToggleToolsAndAltClickShowsOptions()
	{
		OpenHeart();
		Assert.True(Tools.IsButtonActive("peel"));
		Engine.Click("hide");
		Assert.True(Tools.IsButtonActive("hide"));
		Assert.False(Tools.IsButtonActive("peel"));
		Assert.True((Tools.GetComponent<Hide_MouseInput>()).enabled);
		Engine.Click("hide");
		Assert.False(Tools.IsButtonActive("hide"));
		Assert.False((Tools.GetComponent<Hide_MouseInput>()).enabled);

		AltClick("hide");
		// Alt-click opens the tool's list but doesn't turn the tool on.
		Assert.False(Tools.IsButtonActive("hide"));
		Assert.Contains(Engine.Controls, c => c.Owner == "ListByName_GUI" && c.Text == "Hide Objects");
		Engine.Click(Engine.Controls.First(c => c.Owner == "ListByName_GUI" && c.Text == "Aorta").Index);
		Engine.Wait(1f);
		Assert.False(Part("Aorta").active);
		Assert.True(HiddenObjectManager.IsObjectHidden(Part("Aorta")));
	}

	// A14: a click selects one part, ctrl (or V) held adds another, a drag from empty space selects the parts in its rectangle
	[Fact]
	public void ClickCtrlClickAndRectangleSetTheSelection()
	{
		OpenHeart();
		ClickPart("Left_Ventricle");
		// The selection keeps the order of the clicks.
		Assert.Equal(new[] { "Left_Ventricle" }, Selection.selectedObjects.Select(t => t.name));
		Engine.KeyDown(KeyCode.LeftControl);
		ClickPart("Left_Atrium");
		Engine.KeyUp(KeyCode.LeftControl);
		Assert.Equal(new[] { "Left_Ventricle", "Left_Atrium" }, Selection.selectedObjects.Select(t => t.name));

		ClickPart("Left_Ventricle"); // a plain click starts again
		// A drag from empty space in 5 steps of (42, 10.5), ending at (1050, 532.5). The rectangle
		// covers both ventricles.
		Engine.MouseMove(840, 480);
		Engine.Frame();
		Engine.MouseDown(0);
		Engine.Frame();
		for (int i = 1; i <= 5; i++) { Engine.MouseMove(840 + 42 * i, 480 + 10.5f * i); Engine.Frame(); }
		Engine.MouseUp(0);
		Engine.Frames(2);
		// Sorted by name, since the rectangle's order is not part of the check.
		Assert.Equal(new[] { "Left_Ventricle", "Right_Ventricle" }, Selection.selectedObjects.Select(t => t.name).OrderBy(n => n));
	}

	// A22 (A14 by tags): the right button on a part lists its tags; ticking one selects every part with it, Enter keeps it
	[Fact]
	public void SelectByTagsSelectsThePartsWithTheTag()
	{
		OpenHeart();
		MouseTo("Left_Ventricle");
		Engine.MouseClick(1);
		Engine.Wait(0.5f);
		Assert.Equal(new[] { "chamber", "ventricle", "left", "heart" }, Engine.Controls.Where(c => c.Owner == "SelectByTags" && c.Kind == "Toggle").Select(c => c.Text));
		ClickTag("ventricle");
		Engine.Press(KeyCode.Return);
		Engine.Wait(0.5f);
		Assert.DoesNotContain(Engine.Controls, c => c.Owner == "SelectByTags");
		Assert.Equal(new[] { "Left_Ventricle", "Right_Ventricle" }, Selection.selectedObjects.Select(t => t.name).OrderBy(n => n));
	}

	// Esc closes the tag list and puts back the selection there was before it
	[Fact]
	public void EscapeFromTheTagListKeepsTheEarlierSelection()
	{
		OpenHeart();
		ClickPart("Aorta");
		MouseTo("Left_Ventricle");
		Engine.MouseClick(1);
		Engine.Wait(0.5f);
		ClickTag("chamber");
		// After the tick the selection has 5 parts; Esc must bring it back to the Aorta alone.
		Assert.Equal(5, Selection.selectedObjects.Count);
		Engine.Press(KeyCode.Escape);
		Assert.Equal(new[] { "Aorta" }, Selection.selectedObjects.Select(t => t.name));
	}

	// A15 (and A18's trash can): peel drags a (marked) part away (the can highlights while it is over it), stick sends it home,
	// explode sends a part to its explode position (far out, fish-eye, with 1 held), implode's alt-click brings all home
	[Fact]
	public void PeelStickExplodeAndImplodeMovePartsAndBack()
	{
		OpenHeart();
		TrashcanGUI can = UnityEngine.Object.FindObjectOfType(typeof(TrashcanGUI)) as TrashcanGUI;
		// The highlight is a private field, read by reflection.
		System.Reflection.FieldInfo high = typeof(TrashcanGUI).GetField("highlightTrashcan", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
		Engine.Click("mark"); // a mark on the part: peel drags the part (from beside the mark, which ends at the point marked)
		ClickPart("Left_Ventricle");
		Engine.Click("peel");
		MouseTo("Left_Ventricle");
		// Starts 10 px beside the part, next to the mark.
		Engine.MouseMove(Input.mousePosition.x + 10f, Input.mousePosition.y);
		Engine.MouseDown(0);
		Engine.Frame();
		// Six steps of 100 right and 50 down end at (1890, 47), over the trash can.
		for (int i = 1; i <= 6; i++) { Engine.MouseMove(1290 + 100 * i, 347 - 50 * i); Engine.Frame(); } // to the trash can, bottom right
		Engine.Frame();
		Assert.True((bool)high.GetValue(can));
		// Moved off the can before the release, so it stops highlighting and the part stays out of
		// home.
		Engine.MouseMove(1350, 600);
		Engine.Frames(2);
		Engine.MouseUp(0);
		Engine.Frames(2);
		Assert.False((bool)high.GetValue(can));
		Assert.False(AtHome("Left_Ventricle"));

		Engine.Click("stick");
		ClickPart("Left_Ventricle");
		Assert.True(Engine.RunUntil(() => AtHome("Left_Ventricle"), 3f));

		Engine.Click("explode");
		ClickPart("Left_Ventricle");
		Engine.Wait(2f);
		// Exact equality: the explode position must be reached fully within the two seconds.
		Assert.Equal(new Vector3(0.6f, -0.5f, 0f), Part("Left_Ventricle").transform.position);
		// With 1 held, explode sends the part far out, beyond 20 units from the origin.
		Engine.KeyDown(KeyCode.Alpha1);
		ClickPart("Right_Ventricle");
		Engine.KeyUp(KeyCode.Alpha1);
		Engine.Wait(2f);
		Assert.True(Part("Right_Ventricle").transform.position.magnitude > 20f);

		AltClick("implode");
		Assert.True(Engine.RunUntil(() => CSModelManager.children.Keys.All(AtHome), 3f));
	}

	// A16: hide takes the picked part away (renderer off with its object), show brings the hidden back;
	// transparent fades a part to half, opaque back to whole
	[Fact]
	public void HideShowTransparentAndOpaque()
	{
		OpenHeart();
		Engine.Click("hide");
		ClickPart("Left_Atrium");
		Engine.Wait(0.5f);
		Assert.False(Part("Left_Atrium").active);
		Engine.Click("show");
		Engine.Wait(0.5f);
		Assert.True(Part("Left_Atrium").active);
		Assert.True(Part("Left_Atrium").renderer.enabled);
		// Show acts once; its button is not left on.
		Assert.False(Tools.IsButtonActive("show"));

		Engine.Click("transparent");
		ClickPart("Left_Atrium");
		Engine.Wait(0.5f);
		Appearance look = Part("Left_Atrium").GetComponent<Appearance>();
		Assert.Equal(0.5f, look.opacity);
		Assert.Equal(0.5f, Part("Left_Atrium").renderer.material.color.a);
		Engine.Click("opaque");
		ClickPart("Left_Atrium");
		Engine.Wait(0.5f);
		Assert.Equal(1f, look.opacity);
	}

	// A17: home puts back what the tools did; alt-click on home offers Reset Scene, which does it too
	[Fact]
	public void HomeAndResetSceneRestoreAll()
	{
		OpenHeart();
		Engine.Click("hide");
		ClickPart("Aorta");
		Engine.Click("explode");
		ClickPart("Left_Ventricle");
		Engine.Wait(2f);
		Engine.Click("home");
		Engine.Wait(3f);
		Assert.True(CSModelManager.children.Values.All(g => g.active));
		Assert.True(CSModelManager.children.Keys.All(AtHome));

		Engine.Click("explode");
		ClickPart("Right_Ventricle");
		Engine.Wait(2f);
		Assert.False(AtHome("Right_Ventricle"));
		AltClick("home");
		Engine.Click(Engine.Controls.First(c => c.Owner == "ListByName_GUI" && c.Text == "Reset Scene").Index);
		Engine.Wait(2f);
		Assert.True(CSModelManager.children.Keys.All(AtHome));
	}

	// A18: each tool's act stores a snapshot (StoreStateForUndo); undo goes back to it
	[Fact]
	public void UndoGoesBackToTheSnapshotBeforeHide()
	{
		OpenHeart();
		Engine.Click("hide");
		ClickPart("Aorta");
		Engine.Wait(0.5f);
		Assert.False(Part("Aorta").active);
		(UnityEngine.Object.FindObjectOfType(typeof(UndoManager_v2)) as UndoManager_v2).DoUndo();
		Engine.Wait(1f);
		Assert.True(Part("Aorta").active);
	}
}
