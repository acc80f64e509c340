// Job B8: STEP shape representation and tolerances (StepShape, StepDimTol) made with Init and read back.
using StepShape;
using Xunit;

public class StepShapeTests
{
    /// <summary>
    /// Same helper as in the other tests: a new HAsciiString on every call, so handles are only
    /// compared with kept variables.
    /// </summary>
    static TCollection.HAsciiString S(string s) { return new TCollection.HAsciiString(s); }

    [Fact]
    public void SolidsDimensionsAndTolerancesRoundTrip()
    {
        var direction = new StepGeom.Direction();
        direction.Init(S("up"));
        var extruded = new ExtrudedAreaSolid();
        // The second argument is left null, and only the direction and the depth of 12.5 are
        // checked on read-back.
        extruded.Init(S("pad"), null, direction, 12.5);
        Assert.Equal(direction.Handle, extruded.ExtrudedDirection().Handle);
        Assert.Equal(12.5, extruded.Depth());

        var wedge = new RightAngularWedge();
        // Of the four numbers 10, 5, 2 and 3, the second comes back as Y and the fourth as Ltx.
        wedge.Init(S("wedge"), null, 10, 5, 2, 3);
        Assert.Equal(5.0, wedge.Y());
        Assert.Equal(3.0, wedge.Ltx());

        var corner = new StepGeom.CartesianPoint();
        corner.Init3D(S("corner"), 0, 0, 0);
        var box = new BoxDomain();
        // The corner sits at the origin with lengths 1, 2 and 3, and the third length comes back
        // as Zlength.
        box.Init(corner, 1, 2, 3);
        Assert.Equal(corner.Handle, box.Corner().Handle);
        Assert.Equal(3.0, box.Zlength());

        var brep = new FacetedBrepAndBrepWithVoids();
        // Both parts are passed as null, yet the asserts require FacetedBrep and BrepWithVoids to
        // be non-null after Init.
        brep.Init(S("brep"), null, null);
        Assert.NotNull(brep.FacetedBrep());
        Assert.NotNull(brep.BrepWithVoids());

        var set = new GeometricSet();
        // The array has bounds 1 to 4 with no slot filled, and NbElements still reports all four.
        set.Init(S("set"), new HArray1OfGeometricSetSelect(1, 4));
        Assert.Equal(4, set.NbElements());
        var empty = new GeometricSet();
        empty.Init(S("empty"), null);
        Assert.Equal(0, empty.NbElements()); // no elements: refused

        var size = new DimensionalSizeWithPath();
        var sizeName = S("diameter");
        // The path aspect uses LFalse and the sized aspect below uses LTrue, and Path() must
        // return this exact path object.
        var path = new StepRepr.ShapeAspect(S("bore path"), S("along the axis"), StepData.Logical.LFalse);
        size.Init(new StepRepr.ShapeAspect(S("bore"), S("the hole"), StepData.Logical.LTrue), sizeName, path);
        Assert.Equal(sizeName.Handle, size.Name().Handle);
        Assert.Equal(path.Handle, size.Path().Handle);

        var fit = new LimitsAndFits();
        var grade = S("7");
        // The grade is the third argument and is read back as the same handle.
        fit.Init(S("H"), S("h"), grade, S("ISO 286"));
        Assert.Equal(grade.Handle, fit.Grade().Handle);

        var datum = new StepDimTol.DatumReference();
        // Precedence 2 is given with a null second argument and comes back unchanged.
        datum.Init(2, null);
        Assert.Equal(2, datum.Precedence());
        var tolerance = new StepDimTol.GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol();
        // All four trailing parts are null, and the modified-tolerance part then reads back as
        // null.
        tolerance.Init(S("position"), S("0.1 to A"), null, null, null, null);
        Assert.Null(tolerance.GetModifiedGeometricTolerance());
    }
}
