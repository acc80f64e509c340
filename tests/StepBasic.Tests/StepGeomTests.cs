// Job B7: STEP geometry entities (StepGeom) made with Init and read back.
using StepGeom;
using Xunit;

/// <summary>
/// Builds StepGeom entities with Init and reads their fields back, expecting zero or null for any
/// index outside the stored arrays.
/// </summary>
public class StepGeomTests
{
    /// <summary>
    /// Wraps a .NET string in an HAsciiString handle for the entity names.
    /// </summary>
    static TCollection.HAsciiString S(string s) { return new TCollection.HAsciiString(s); }

    [Fact]
    public void GeometryEntitiesRoundTrip()
    {
        var p3 = new CartesianPoint();
        // Coordinates are numbered from 1, so CoordinatesValue(3) is z = 3.
        p3.Init3D(S("P3"), 1, 2, 3);
        var p2 = new CartesianPoint();
        p2.Init2D(S("P2"), 4, 5);
        Assert.Equal(3, p3.NbCoordinates());
        Assert.Equal(3.0, p3.CoordinatesValue(3));
        Assert.Equal(2, p2.NbCoordinates());
        // The 2d point stores two coordinates, so index 3 is outside them and reads as 0.
        Assert.Equal(0.0, p2.CoordinatesValue(3)); // a 2d point has no third coordinate: refused

        var d = new Direction();
        // All three direction ratios are filled with 0.5.
        d.Init(S("D"), new TColStd.HArray1OfReal(1, 3, 0.5));
        Assert.Equal(3, d.NbDirectionRatios());
        Assert.Equal(0.5, d.DirectionRatiosValue(2));
        Assert.Equal(0.0, d.DirectionRatiosValue(4)); // beyond its ratios: refused
        var noRatios = new Direction();
        noRatios.Init(S("none"));
        Assert.Equal(0, noRatios.NbDirectionRatios()); // made without ratios: refused
        var v = new Vector();
        // The vector keeps the direction d, which the test compares by handle, and a magnitude of
        // 5.
        v.Init(S("V"), d, 5.0);
        Assert.Equal(d.Handle, v.Orientation().Handle);
        Assert.Equal(5.0, v.Magnitude());

        var position = new Axis2Placement();
        var e = new Ellipse();
        // The same empty placement serves as the position of both conics.
        e.Init(S("E"), position, 4, 2);
        var h = new Hyperbola();
        h.Init(S("H"), position, 3, 1);
        Assert.Equal(4.0, e.SemiAxis1());
        Assert.Equal(2.0, e.SemiAxis2());
        Assert.Equal(1.0, h.SemiImagAxis());
        // A CaseNum of 0 means the point matches none of the placement's cases.
        Assert.Equal(0, position.CaseNum(p3)); // a point is no placement

        var line = new Polyline();
        // All four polyline points refer to p3, so item 4 has p3's handle and item 5 is null.
        line.Init(S("L"), new HArray1OfCartesianPoint(1, 4, p3));
        Assert.Equal(4, line.NbPoints());
        Assert.Equal(p3.Handle, line.PointsValue(4).Handle);
        Assert.Null(line.PointsValue(5));

        // a bicubic patch: 4 x 4 control points, two knots of multiplicity 4, all weights 1
        var patch = new BSplineSurfaceWithKnotsAndRationalBSplineSurface();
        // The degree is 3 in u and in v; two knots of multiplicity 4 give 8 = 4 control points +
        // degree 3 + 1 in each direction.
        patch.Init(S("B"), 3, 3, new HArray2OfCartesianPoint(1, 4, 1, 4, p3), BSplineSurfaceForm.bssfUnspecified,
            StepData.Logical.LFalse, StepData.Logical.LFalse, StepData.Logical.LUnknown,
            new TColStd.HArray1OfInteger(1, 2, 4), new TColStd.HArray1OfInteger(1, 2, 4),
            new TColStd.HArray1OfReal(1, 2, 1.0), new TColStd.HArray1OfReal(1, 2, 1.0), KnotType.ktPiecewiseBezierKnots,
            new TColStd.HArray2OfReal(1, 4, 1, 4, 1.0));
        Assert.Equal(2, patch.NbUKnots());
        Assert.Equal(4, patch.UMultiplicitiesValue(2));
        Assert.Equal(KnotType.ktPiecewiseBezierKnots, patch.KnotSpec());
        Assert.Equal(1.0, patch.WeightsDataValue(4, 4));
        // Row 5 lies outside the weight rows 1 to 4, so it reads as 0.
        Assert.Equal(0.0, patch.WeightsDataValue(5, 1)); // no such weight: refused

        var centre = new StepFEA.FeaAxis2Placement3d(); // an Axis2Placement3d
        centre.Init(S("C"), p3, false, null, false, null, StepFEA.CoordinateSystemType.Cartesian, S("centre"));
        var sphere = new SphericalSurface();
        // The sphere is centred on the placement at p3 and has radius 10.
        sphere.Init(S("S"), centre, 10);
        var onSurface = new PointOnSurface();
        // The point lies at u = 0.5, v = 0.25 on the sphere.
        onSurface.Init(S("PS"), sphere, 0.5, 0.25);
        var pcurve = new Pcurve();
        pcurve.Init(S("PC"), sphere, null);
        var replica = new SurfaceReplica();
        // The replica is given a null transformation, and the test expects it to read back as
        // null.
        replica.Init(S("R"), sphere, null);
        Assert.Equal(10.0, sphere.Radius());
        Assert.Equal(sphere.Handle, onSurface.BasisSurface().Handle);
        Assert.Equal(0.25, onSurface.PointParameterV());
        Assert.Equal(sphere.Handle, pcurve.BasisSurface().Handle);
        Assert.Null(replica.Transformation());

        var select = new PcurveOrSurface();
        // The select type answers 1 for a pcurve, 2 for a surface and 0 for a vector.
        Assert.Equal(1, select.CaseNum(pcurve));
        Assert.Equal(2, select.CaseNum(sphere));
        Assert.Equal(0, select.CaseNum(v));
    }
}
