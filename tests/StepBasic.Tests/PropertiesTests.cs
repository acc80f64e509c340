// Job B4: mass properties of point sets and of surfaces (GProp), BRepBndLib, BRepLProp.SurfaceTool on a face,
// and the Extrema functions.
using System;
using Xunit;

public class PropertiesTests
{
    [Fact]
    public void MassCentreAndInertiaOfPoints()
    {
        var points = new GProp.PGProps();
        var a = new gp.Pnt(0, 0, 0);
        var b = new gp.Pnt(2, 0, 0);
        var c = new gp.Pnt(1, 3, 0);
        points.AddPoint(ref a);
        points.AddPoint(ref b, 2);
        points.AddPoint(ref c);
        // The masses add up: 1 + 2 + 1 = 4.
        Assert.Equal(4.0, points.Mass());
        // x = (0·1 + 2·2 + 1·1) / 4 = 1.25, and y = 3·1 / 4 = 0.75.
        Assert.Equal(new[] { 1.25, 0.75, 0 }, Doubles.Of(points.CentreOfMass()));
        var x = gp.General.OX();
        Assert.Equal(9.0, points.MomentOfInertia(ref x), 9); // only c lies off the x axis, at 3
        // The radius of gyration is sqrt(9 / 4) = 1.5.
        Assert.Equal(1.5, points.RadiusOfGyration(ref x), 9);

        var grid = new TColgp.HArray2OfPnt(1, 2, 1, 2, ref c);
        grid.SetValue(1, 1, ref a);
        // The grid holds c three times and a once: x = 3/4, y = 9/4.
        Assert.Equal(new[] { 0.75, 2.25, 0 }, Doubles.Of(GProp.PGProps.Barycentre(grid.Array2())));
        var whole = new GProp.GProps();
        whole.Add(points, 1);
        whole.Add(new GProp.PGProps(grid.Array2()), 1);
        // 4 from the weighted points plus 4 from the grid's points.
        Assert.Equal(8.0, whole.Mass());

        var xoy = gp.General.XOY();
        var a3 = new gp.Ax3(ref xoy);
        var o = new gp.Pnt(0, 0, 0);
        // A full sphere of radius 2 has area 4·pi·r² = 16 pi.
        Assert.Equal(16 * Math.PI, new GProp.SelGProps(new gp.Sphere(ref a3, 2), 0, 2 * Math.PI, -Math.PI / 2, Math.PI / 2, ref o).Mass(), 9);
        // The lateral area is 2·pi·r·h = 2·pi·1·3.
        Assert.Equal(6 * Math.PI, new GProp.SelGProps(new gp.Cylinder(ref a3, 1), 0, 2 * Math.PI, 0, 3, ref o).Mass(), 9);
        // The torus volume is 2·pi²·R·r² = 2·pi²·3·1.
        Assert.Equal(6 * Math.PI * Math.PI, new GProp.VelGProps(new gp.Torus(ref a3, 3, 1), 0, 2 * Math.PI, 0, 2 * Math.PI, ref o).Mass(), 9);

        var box = new BRepPrimAPI.MakeBox(1, 2, 3);
        BRepBndLib.General.Add(box.Solid(), new Bnd.Box(), false); // no first-commit member reads a Bnd.Box back
        var top = new BRepAdaptor.Surface(box.TopFace(), true);
        BRepLProp.SurfaceTool.Bounds(top, out double u1, out double v1, out double u2, out double v2);
        Assert.Equal(2.0, (u2 - u1) * (v2 - v1), 9); // the 1 x 2 top face
        BRepLProp.SurfaceTool.D1(top, u1, v1, out gp.Pnt p, out gp.Vec du, out gp.Vec dv);
        double[] pu = Doubles.Of(du), pv = Doubles.Of(dv);
        Assert.Equal(3.0, Doubles.Of(p)[2]); // on the plane z = 3
        // This is the z part of du × dv. A value of 1 means unit, perpendicular tangents in the xy
        // plane.
        Assert.Equal(1.0, Math.Abs(pu[0] * pv[1] - pu[1] * pv[0]), 9); // its normal is the z axis

        var f = new Extrema.FuncExtSS();
        // Two parameters per surface give 4 variables.
        Assert.Equal(4, f.NbVariables());
        Assert.Equal(0, f.NbExt());
        Assert.Equal(3, new Extrema.FuncExtCS().NbEquations());
        // Columns 0..2 give a row length of 3.
        Assert.Equal(3, new Extrema.HArray2OfPOnSurf(1, 2, 0, 2).RowLength());
    }

    [Fact]
    public void RefusedQueriesAnswerNothing()
    {
        Assert.Equal(0.0, new Extrema.FuncExtSS().SquareDistance(1)); // no extremum was found: out of range
        Assert.Null(new Extrema.FuncExtCS().PointOnSurface(1));
        Assert.Equal(0, new Extrema.HArray1OfPOnCurv(5, 1).Length()); // an upper bound below the lower one
        var xoy = gp.General.XOY();
        var a3 = new gp.Ax3(ref xoy);
        var o = new gp.Pnt(0, 0, 0);
        Assert.Equal(0.0, new GProp.SelGProps(new gp.Sphere(ref a3, -2), 0, Math.PI, 0, Math.PI, ref o).Mass()); // a negative radius
    }
}
