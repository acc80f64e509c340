// Job B4: mass properties of point sets (GProp) and the Extrema functions; BRepBndLib, BRepLProp.SurfaceTool
// and the surface GProps need Bnd.Box, BRepAdaptor.Surface and gp.Cylinder..Torus, which the wrappers cannot make.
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
        Assert.Equal(4.0, points.Mass());
        Assert.Equal(new[] { 1.25, 0.75, 0 }, Doubles.Of(points.CentreOfMass()));
        var x = gp.General.OX();
        Assert.Equal(9.0, points.MomentOfInertia(ref x), 9); // only c lies off the x axis, at 3
        Assert.Equal(1.5, points.RadiusOfGyration(ref x), 9);

        var grid = new TColgp.HArray2OfPnt(1, 2, 1, 2, ref c);
        grid.SetValue(1, 1, ref a);
        Assert.Equal(new[] { 0.75, 2.25, 0 }, Doubles.Of(GProp.PGProps.Barycentre(grid.Array2())));
        var whole = new GProp.GProps();
        whole.Add(points, 1);
        whole.Add(new GProp.PGProps(grid.Array2()), 1);
        Assert.Equal(8.0, whole.Mass());

        var f = new Extrema.FuncExtSS();
        Assert.Equal(4, f.NbVariables());
        Assert.Equal(0, f.NbExt());
        Assert.Equal(3, new Extrema.FuncExtCS().NbEquations());
        Assert.Equal(3, new Extrema.HArray2OfPOnSurf(1, 2, 0, 2).RowLength());
    }

    [Fact]
    public void RefusedQueriesAnswerNothing()
    {
        Assert.Equal(0.0, new Extrema.FuncExtSS().SquareDistance(1)); // no extremum was found: out of range
        Assert.Null(new Extrema.FuncExtCS().PointOnSurface(1));
        Assert.Equal(0, new Extrema.HArray1OfPOnCurv(5, 1).Length()); // an upper bound below the lower one
    }
}
