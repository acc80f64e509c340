using System.Linq;
using UnityEngine;
using Xunit;

public class AuthoringTests : ProgramTest
{
	// A21: alt-click the label tool, pick a part with the pointer, type its label, restore the default
	[Fact]
	public void LabelToolRenamesAPartInTheSession()
	{
		PresentationTests.StartDemo();
		AltClick("label");
		// The edit window's button with no text is pressed before the part is picked.
		Engine.Click(Engine.Controls.First(c => c.Owner == "objectLabel_Edit" && c.Kind == "Button" && c.Text == "").Index);
		ClickPart("Aorta");
		Engine.Click(Engine.Controls.First(c => c.Owner == "objectLabel_Edit" && c.Kind == "TextField").Index);
		Engine.Type("Great artery");
		CustomLabel custom = ((SessionManager)Object.FindObjectOfType(typeof(SessionManager))).currentSession.customLabels.Single();
		Assert.Equal("Aorta", custom.objectName);
		Assert.Equal("Great artery", custom.customLabel);
		Engine.Click("Restore to default");
		Assert.Equal(custom.originalLabel, custom.customLabel);
	}

	// A20: the mark tool puts a TextMesh mark with the part's label; its size and colour are set in the edit window; clear all
	[Fact]
	public void MarkToolMarksALabelledPart()
	{
		PresentationTests.StartDemo();
		MarkManager marks = (MarkManager)Object.FindObjectOfType(typeof(MarkManager));
		Engine.Click("mark");
		ClickPart("Left_Ventricle");
		Engine.Wait(1f);
		Mark mark = marks.currentMarks.Single();
		Assert.Equal("Left ventricle", mark.GetComponent<TextMesh>().text);
		// size
		Engine.Slide(Engine.Controls.First(c => c.Owner == "MarkManagerGUI" && c.Kind == "HorizontalSlider").Index, 0.2f);
		// Compared to 2 decimals.
		Assert.Equal(0.2f, mark.markData.characterSize, 2);
		// colour: open the mark's picker, press on its spectrum
		Color before = mark.markData.getMarkColor();
		Engine.Click(Engine.Controls.Last(c => c.Owner == "MarkManagerGUI" && c.Kind == "Button").Index);
		Rect spectrum = Engine.Controls.Last(c => c.Owner == "MarkManagerGUI" && c.Kind == "Box" && c.Rect.width == 225f && c.Rect.height == 190f).Rect;
		Engine.MouseMove(spectrum.x + 60f, Screen.height - (spectrum.y + 60f));
		Engine.MouseClick(0);
		Assert.NotEqual(before, mark.markData.getMarkColor());
		// a second part marked next: its own mark, born in the first colour (the picker closed first)
		Engine.Click(Engine.Controls.Last(c => c.Owner == "MarkManagerGUI" && c.Kind == "Button").Index);
		ClickPart("Left_Atrium");
		Engine.Wait(1f);
		Assert.Equal(2, marks.currentMarks.Count);
		// The second mark's data keeps the colour the first had before picking, while the first
		// mark's material shows the picked colour.
		Assert.Equal(before, marks.currentMarks[1].markData.getMarkColor());
		Assert.NotEqual(mark.renderer.material.color, marks.currentMarks[1].renderer.material.color);
		// a click on the first mark (where it lies off the parts) edits it
		BoxCollider box = (BoxCollider)mark.collider;
		// A point a quarter of the box's width left of its centre, so the click lands on the mark
		// and not on a part behind it.
		Vector3 on = Camera.main.WorldToScreenPoint(mark.transform.TransformPoint(box.center - new Vector3(box.size.x / 4f, 0f, 0f)));
		Engine.MouseMove(on.x, on.y);
		// One frame after the move lets the hover register before the press.
		Engine.Frame();
		Engine.MouseClick(0);
		Assert.Equal(2, marks.currentMarks.Count);
		Assert.Equal("Left ventricle", Engine.Controls.First(c => c.Owner == "MarkManagerGUI" && c.Kind == "TextArea").Text);
		// alt-click: clear all marks
		AltClick("mark");
		Engine.Click("Clear All Marks");
		Engine.Wait(1f);
		Assert.Empty(marks.currentMarks);
		Assert.Null(Object.FindObjectOfType(typeof(Mark)));
	}

	/// <summary>
	/// The annotation window's toggles in list order. As used here: 1 brush, 2 eraser, 3 pin.
	/// </summary>
	static int Tool(int i)
	{
		return Engine.Controls.Where(c => c.Owner == "Annotation" && c.Kind == "Toggle").ElementAt(i).Index;
	}

	/// <summary>
	/// Five steps with a frame each, so the drag is seen as movement and not a jump. For Drag(550,
	/// 300, 700, 300) x goes 580, 610, 640, 670, 700. Two frames after release let the stroke
	/// settle.
	/// </summary>
	static void Drag(float x0, float y0, float x1, float y1)
	{
		Engine.MouseMove(x0, Screen.height - y0);
		Engine.Frame();
		Engine.MouseDown(0); Engine.Frame();
		for (int k = 1; k <= 5; k++) { Engine.MouseMove(x0 + (x1 - x0) * k / 5f, Screen.height - (y0 + (y1 - y0) * k / 5f)); Engine.Frame(); }
		Engine.MouseUp(0); Engine.Frames(2);
	}

	// A19: the annotation tool: drag a rectangle, type its text, brush and erase, pin it to a part, colour it, clear all
	[Fact]
	public void AnnotationToolMakesAnnotations()
	{
		PresentationTests.StartDemo();
		AnnotationManager annotations = (AnnotationManager)Object.FindObjectOfType(typeof(AnnotationManager));
		Engine.Click("annotation");
		Drag(500f, 200f, 800f, 400f);
		Annotation note = annotations.textAnnotations.Single();
		Engine.Click(Engine.Controls.First(c => c.Owner == "Annotation" && c.Kind == "TextArea").Index);
		Engine.Type("Left side");
		Assert.Equal("Left side", note.annotationData.text);
		// brush a stroke, then erase it
		Engine.Click(Tool(1));
		Drag(550f, 300f, 700f, 300f);
		// Painted pixels are those with alpha above 0. Erasing must lower the count but need not
		// reach 0.
		int painted = note.annotationData.GetBrushCanvas().GetPixels().Count(c => c.a > 0f);
		Engine.Click(Tool(2));
		Drag(550f, 300f, 700f, 300f);
		int left = note.annotationData.GetBrushCanvas().GetPixels().Count(c => c.a > 0f);
		Assert.True(painted > 0 && left < painted);
		// canvas colour from the picker (eraser off)
		Engine.Click(Tool(2));
		Color before = note.annotationData.GetBGColor();
		Engine.Click(Engine.Controls.Last(c => c.Owner == "Annotation" && c.Kind == "Button" && c.Rect.width == 34f).Index);
		Rect spectrum = Engine.Controls.Last(c => c.Owner == "Annotation" && c.Kind == "Box" && c.Rect.width == 225f && c.Rect.height == 190f).Rect;
		Engine.MouseMove(spectrum.x + 60f, Screen.height - (spectrum.y + 60f));
		Engine.MouseClick(0);
		Assert.NotEqual(before, note.annotationData.GetBGColor());
		// Inside the note's rectangle (500-800 by 200-400) but off the picker.
		Engine.MouseMove(760f, Screen.height - 380f); // a click off the picker closes it
		Engine.MouseClick(0);
		// pin it to a part
		Engine.Click(Tool(3));
		ClickPart("Right_Atrium");
		Assert.True(note.annotationData.isPinned);
		Assert.Same(CSModelManager.children["Right_Atrium"], note.annotationData.GetPinnedObject());
		// alt-click: clear all annotations
		AltClick("annotation");
		Engine.Click("Clear All Annotations");
		Engine.Wait(1f);
		Assert.Empty(annotations.textAnnotations);
		Assert.Null(Object.FindObjectOfType(typeof(Annotation)));
	}

	// A37: key 9 opens the data setup only on a licensed computer; without a licence it is refused
	[Fact]
	public void DataSetupKeyIsRefusedWithoutALicence()
	{
		PresentationTests.StartDemo();
		Assert.True(((SetupDataGUI)Object.FindObjectOfType(typeof(SetupDataGUI))).enabled); // it listens for the key
		Engine.Press(KeyCode.Alpha9);
		Assert.False(((GlobalVariables)Object.FindObjectOfType(typeof(GlobalVariables))).validLicenseExists);
		Assert.DoesNotContain(Engine.Controls, c => c.Owner == "SetupDataGUI");
		Assert.False(((DataManger)Object.FindObjectOfType(typeof(DataManger))).enabled);
	}
}
