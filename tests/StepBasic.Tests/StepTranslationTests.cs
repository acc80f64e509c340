// Job B11: STEP translation and model tools: StepToTopoDS, STEPSelections, StepData, Interface, XSDRAWSTEP.
using Xunit;

public class StepTranslationTests
{
    static TCollection.HAsciiString S(string s) { return new TCollection.HAsciiString(s); }

    [Fact]
    public void ModelToolsWorkAndTranslationRefusesWhatIsNotThere()
    {
        // This runs first, before any entity in this test is made.
        XSDRAWSTEP.General.Init();

        // StepToTopoDS: faces on STEP spheres (their natural bounds) and a shell of two of them into shapes
        var origin = new StepGeom.CartesianPoint();
        origin.Init3D(S("origin"), 0, 0, 0);
        var centre = new StepFEA.FeaAxis2Placement3d(); // an Axis2Placement3d
        // Only the origin and the cartesian type are given, and both optional slots get false and
        // null.
        centre.Init(S("centre"), origin, false, null, false, null, StepFEA.CoordinateSystemType.Cartesian, S("c"));
        var ball = new StepGeom.SphericalSurface();
        ball.Init(S("ball"), centre, 5);
        var big = new StepGeom.SphericalSurface();
        // Both spheres share one placement and differ only in radius, 5 and 8.
        big.Init(S("big"), centre, 8);
        // Each translation gets a fresh Tool and NMTool, so no state carries over from one
        // translation to the next.
        var face = new StepToTopoDS.TranslateFace(new StepShape.FaceSurface(S("f1"), ball, true), new StepToTopoDS.Tool(), new StepToTopoDS.NMTool());
        Assert.Equal(StepToTopoDS.TranslateFaceError.TranslateFaceDone, face.Error());
        Assert.IsType<TopoDS.Face>(face.Value());
        // The second face is passed false where the others pass true.
        var shells = new StepShape.ConnectedFaceSet(S("shell"), new StepShape.FaceSurface(S("f2"), ball, true), new StepShape.FaceSurface(S("f3"), big, false));
        var shell = new StepToTopoDS.TranslateShell(shells, new StepToTopoDS.Tool(), new StepToTopoDS.NMTool());
        Assert.Equal(StepToTopoDS.TranslateShellError.TranslateShellDone, shell.Error());
        Assert.IsType<TopoDS.Shell>(shell.Value());
        // Add returns how many shapes the set holds, so this counts one translated face with its
        // sub-shapes. If that is n, the shell check needs 2n + 1, for example 7 when n is 3.
        int faceShapes = new TopTools.ShapeSet().Add(face.Value());
        Assert.Equal(2 * faceShapes + 1, new TopTools.ShapeSet().Add(shell.Value())); // two faces of their own, then the shell

        // a sphere with no placement gives no surface: refused, no shape, error "Other"
        var nowhere = new StepGeom.SphericalSurface();
        nowhere.Init(S("nowhere"), null, 5);
        var refused = new StepToTopoDS.TranslateFace(new StepShape.FaceSurface(S("f4"), nowhere, true), new StepToTopoDS.Tool(), new StepToTopoDS.NMTool());
        Assert.Equal(StepToTopoDS.TranslateFaceError.TranslateFaceOther, refused.Error());
        Assert.Null(refused.Value());

        var part = new STEPSelections.AssemblyComponent();
        var item = new StepGeom.CartesianPoint();
        // The first argument, which is read back by GetNAUO, is null here, while the item and the
        // component come back as the same handles.
        var link = new STEPSelections.AssemblyLink(null, item, part);
        Assert.Equal(part.Handle, link.GetComponent().Handle);
        Assert.Equal(item.Handle, link.GetItem().Handle);
        Assert.Null(link.GetNAUO());

        // The list holds fields 1 to 3, so Field(3) exists and Field(4) is null.
        var fields = new StepData.FieldListD(3);
        Assert.Equal(3, fields.NbFields());
        Assert.NotNull(fields.Field(3));
        Assert.Null(fields.Field(4)); // beyond the list: refused
        // FieldList1 reports one field, while a plain FieldList gives null at index 1.
        Assert.Equal(1, new StepData.FieldList1().NbFields());
        Assert.Null(new StepData.FieldList().Field(1));

        var real = new Interface.FileParameter();
        // The value is kept as text, so CValue must return "12.5" exactly as given.
        real.Init("12.5", Interface.ParamType.ParamReal);
        var ident = new Interface.FileParameter();
        ident.Init("#12", Interface.ParamType.ParamIdent);
        Assert.Equal("12.5", real.CValue());
        Assert.Equal(Interface.ParamType.ParamIdent, ident.ParamType());
        // The list is built with 4, but Length is 2 after only positions 1 and 2 are set.
        var list = new Interface.ParamList(4);
        list.SetValue(1, real);
        list.SetValue(2, ident);
        Assert.Equal(2, list.Length());
        Assert.Equal("#12", list.Value(2).CValue());
        Assert.Equal("Entity Label", new Interface.SignLabel().Name());
    }
}
