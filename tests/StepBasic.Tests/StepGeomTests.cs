// Job B7: STEP geometry entities (StepGeom) made with Init and read back.
using StepGeom;
using Xunit;

public class StepGeomTests
{
    static TCollection.HAsciiString S(string s) { return new TCollection.HAsciiString(s); }

    [Fact]
    public void GeometryEntitiesRoundTrip()
    {
        var p3 = new CartesianPoint();
        p3.Init3D(S("P3"), 1, 2, 3);
        var p2 = new CartesianPoint();
        p2.Init2D(S("P2"), 4, 5);
        Assert.Equal(3, p3.NbCoordinates());
        Assert.Equal(3.0, p3.CoordinatesValue(3));
        Assert.Equal(2, p2.NbCoordinates());
        Assert.Equal(0.0, p2.CoordinatesValue(3)); // a 2d point has no third coordinate: refused

        var d = new Direction();
        d.Init(S("D"));
        var v = new Vector();
        v.Init(S("V"), d, 5.0);
        Assert.Equal(d.Handle, v.Orientation().Handle);
        Assert.Equal(5.0, v.Magnitude());

        var position = new Axis2Placement();
        var e = new Ellipse();
        e.Init(S("E"), position, 4, 2);
        var h = new Hyperbola();
        h.Init(S("H"), position, 3, 1);
        Assert.Equal(4.0, e.SemiAxis1());
        Assert.Equal(2.0, e.SemiAxis2());
        Assert.Equal(1.0, h.SemiImagAxis());
        Assert.Equal(0, position.CaseNum(p3)); // a point is no placement

        var sphere = new SphericalSurface();
        sphere.Init(S("S"), null, 10);
        var onSurface = new PointOnSurface();
        onSurface.Init(S("PS"), sphere, 0.5, 0.25);
        var pcurve = new Pcurve();
        pcurve.Init(S("PC"), sphere, null);
        var replica = new SurfaceReplica();
        replica.Init(S("R"), sphere, null);
        Assert.Equal(10.0, sphere.Radius());
        Assert.Equal(sphere.Handle, onSurface.BasisSurface().Handle);
        Assert.Equal(0.25, onSurface.PointParameterV());
        Assert.Equal(sphere.Handle, pcurve.BasisSurface().Handle);
        Assert.Null(replica.Transformation());

        var select = new PcurveOrSurface();
        Assert.Equal(1, select.CaseNum(pcurve));
        Assert.Equal(2, select.CaseNum(sphere));
        Assert.Equal(0, select.CaseNum(v));
    }
}
