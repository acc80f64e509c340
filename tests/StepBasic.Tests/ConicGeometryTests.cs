// Job B3: conics (gp.Elips, gp.Hypr), ElCLib, the GC/GCE2d makers and Geom/Geom2d points, vectors and axes.
using System;
using Xunit;

/// <summary>
/// Checks conic values against their closed forms and checks that the surface, segment and arc
/// makers return the expected Geom and Geom2d types.
/// </summary>
public class ConicGeometryTests
{
    [Fact]
    public void EllipseAndHyperbola()
    {
        var ax = gp.General.XOY();
        // An ellipse on the XOY axes with a major radius of 5 and a minor radius of 3.
        var e = new gp.Elips(ref ax, 5, 3);
        // The area is pi * a * b = 15 pi, and the focal distance is c = sqrt(25 - 9) = 4, so the
        // eccentricity is c / a = 0.8 and the foci lie at x = ±4.
        Assert.Equal(15 * Math.PI, e.Area(), 9);
        Assert.Equal(0.8, e.Eccentricity(), 9);
        Assert.Equal(new[] { 4.0, 0, 0 }, Doubles.Of(e.Focus1()));
        Assert.Equal(new[] { -4.0, 0, 0 }, Doubles.Of(e.Focus2()));
        var h = new gp.Hypr(ref ax, 3, 4);
        // For a hyperbola, c = sqrt(3² + 4²) = 5, so the eccentricity is 5/3 and the first focus
        // is (5, 0, 0).
        Assert.Equal(5.0 / 3, h.Eccentricity(), 9);
        Assert.Equal(new[] { 5.0, 0, 0 }, Doubles.Of(h.Focus1()));
        var moved = new gp.Vec(1, 2, 0);
        // Translating by (1, 2, 0) moves the focus (4, 0, 0) to (5, 2, 0).
        Assert.Equal(new[] { 5.0, 2, 0 }, Doubles.Of(e.Translated(ref moved).Focus1()));

        // The ellipse is traced as (5 cos u, 3 sin u), so u = pi/2 gives (0, 3, 0).
        Assert.Equal(new[] { 0.0, 3, 0 }, Doubles.Of(ElCLib.General.Value(Math.PI / 2, e)));
        // At u = 0 the point is (5, 0, 0), the first derivative (-5 sin u, 3 cos u) is (0, 3, 0),
        // and the second derivative (-5 cos u, -3 sin u) is (-5, 0, 0).
        ElCLib.General.D1(0, e, out gp.Pnt p, out gp.Vec d1);
        Assert.Equal(new[] { 5.0, 0, 0 }, Doubles.Of(p));
        Assert.Equal(new[] { 0.0, 3, 0 }, Doubles.Of(d1));
        Assert.Equal(new[] { -5.0, 0, 0 }, Doubles.Of(ElCLib.General.DN(0, e, 2)));
        var onHyperbola = ElCLib.General.Value(1, h);
        // Parameter inverts Value, so the point made at parameter 1 maps back to 1.
        Assert.Equal(1.0, ElCLib.General.Parameter(h, ref onHyperbola), 9);
        // InPeriod brings 2 pi + 0.5 into the period that starts at 0, which gives 0.5.
        Assert.Equal(0.5, ElCLib.General.InPeriod(2 * Math.PI + 0.5, 0, 2 * Math.PI), 9);

        var cylinder = new GC.MakeCylindricalSurface(ref ax, 2).Value();
        Assert.IsType<Geom.CylindricalSurface>(cylinder);
        var a = new gp.Pnt2d(0, 0);
        var b = new gp.Pnt2d(3, 4);
        Assert.IsType<Geom2d.TrimmedCurve>(new GCE2d.MakeSegment(ref a, ref b).Value());
        var x2d = gp.General.OX2d();
        Assert.IsType<Geom2d.Hyperbola>(new GCE2d.MakeHyperbola(ref x2d, 3, 2, true).Value());
        var e2 = new gp.Elips2d(ref x2d, 5, 3, true);
        // The 2d ellipse uses the same parametrisation as the 3d one, so pi/2 gives (0, 3).
        Assert.Equal(new[] { 0.0, 3 }, Doubles.Of(ElCLib.General.Value(Math.PI / 2, e2)));
        Assert.IsType<Geom2d.TrimmedCurve>(new GCE2d.MakeArcOfEllipse(e2, 0, Math.PI, true).Value());

        var pa = new Geom2d.CartesianPoint(ref a);
        var pb = new Geom2d.CartesianPoint(3, 4);
        // The distance from (0, 0) to (3, 4) is 5, the same as the magnitude of the vector (3, 4,
        // 0).
        Assert.Equal(5.0, pa.Distance(pb), 9);
        var v = new Geom.VectorWithMagnitude(3, 4, 0);
        Assert.Equal(5.0, v.Magnitude(), 9);
        var z = new Geom.Direction(0, 0, 7);
        // The vector lies in the XY plane, so it is at pi/2 to a direction along z.
        Assert.Equal(Math.PI / 2, v.Angle(z), 9);
        var oz = gp.General.OZ();
        var axis = new Geom.Axis1Placement(ref oz);
        Assert.Equal(new[] { 0.0, 0, 1 }, Doubles.Of(axis.Direction()));
        // Reversed is cast back to Axis1Placement before its direction is read.
        Assert.Equal(new[] { 0.0, 0, -1 }, Doubles.Of(((Geom.Axis1Placement)axis.Reversed()).Direction()));
    }

    /// <summary>
    /// Each maker or query is given input it cannot build from, and the test expects a null result
    /// or a zero.
    /// </summary>
    [Fact]
    public void RefusedConicsAnswerNothing()
    {
        var ax = gp.General.XOY();
        Assert.Null(new GC.MakeCylindricalSurface(ref ax, -2).Value()); // negative radius
        var a = new gp.Pnt2d(1, 1);
        Assert.Null(new GCE2d.MakeSegment(ref a, ref a).Value()); // confused points
        Assert.Null(new Geom.Direction(0, 0, 0).Copy()); // a null direction is refused
        // The test expects an area of 0 when the major radius 2 is below the minor radius 3.
        Assert.Equal(0.0, new gp.Elips(ref ax, 2, 3).Area()); // major radius below the minor
        var x2d = gp.General.OX2d();
        Assert.Null(new GCE2d.MakeArcOfEllipse(new gp.Elips2d(ref x2d, 2, 3, true), 0, 1, true).Value()); // a 2d ellipse whose major radius is below the minor
    }
}
