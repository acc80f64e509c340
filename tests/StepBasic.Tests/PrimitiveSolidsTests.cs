// Job B1: primitive solids made through the wrappers; OCasToDotNet does the work in OpenCASCADE.
using BRepPrimAPI;
using Xunit;

/// <summary>
/// Builds primitive solids and checks how their sub-shapes are indexed and where points fall on
/// their meridians, and that sizes the makers refuse give null.
/// </summary>
public class PrimitiveSolidsTests
{
    [Fact]
    public void SolidsAndTheirFaces()
    {
        var box = new MakeBox(1, 2, 3);
        var corner = new gp.Pnt(0, 0, 0);
        var far = new gp.Pnt(4, 4, 4);
        // A box made from two opposite corners, 4 units on each side.
        var cube = new MakeBox(ref corner, ref far);
        // The tool numbers the solid and every one of its sub-shapes.
        var tool = new BRepSweep.Tool(box.Solid());
        Assert.Equal(34, tool.NbShapes()); // solid, shell, 6 faces, 6 wires, 12 edges, 8 vertices
        Assert.Equal(TopAbs.ShapeEnum.FACE, tool.Type(box.TopFace()));
        Assert.Equal(TopAbs.ShapeEnum.SHELL, tool.Type(box.Shell()));
        Assert.NotNull(cube.BottomFace());

        var wedge = new MakeWedge(2, 2, 2, 1);
        Assert.Equal(TopAbs.ShapeEnum.SOLID, new BRepSweep.Tool(wedge.Solid()).Type(wedge.Solid()));
        var up = new gp.Vec(0, 0, 5);
        // Sweeps the top face along (0, 0, 5); FirstShape, read through the base class, and
        // LastShape are the faces at the two ends of the sweep.
        var prism = new MakePrism(box.TopFace(), ref up, false, true);
        Assert.IsType<TopoDS.Face>(prism.LastShape());
        Assert.IsType<TopoDS.Face>(((MakeSweep)prism).FirstShape());

        var cone = new BRepPrim.Cone(1, 0.5, 2); // a revolution
        Assert.IsType<TopoDS.Face>(cone.MakeEmptyLateralFace());
        Assert.IsType<TopoDS.Edge>(cone.MakeEmptyMeridianEdge(0));
        double side = System.Math.Sqrt(4.25); // the meridian runs from radius 1 up to 0.5 over a height of 2
        // Moving 1 along the slanted meridian lowers the radius by 0.5/side and raises the height
        // by 2/side; the expected values are rounded to 9 places, as Doubles.Of rounds.
        Assert.Equal(new[] { System.Math.Round(1 - 0.5 / side, 9), System.Math.Round(2 / side, 9) }, Doubles.Of(cone.MeridianValue(1)));

        var sphere = new MakeSphere(2);
        var ball = new BRepSweep.Tool(sphere.Solid());
        // Indices go down from the solid: 1 is the solid, 2 the shell and 3 the face.
        Assert.Equal(TopAbs.ShapeEnum.SHELL, ball.Type(ball.Shape(2)));
        Assert.IsType<TopoDS.Face>(ball.Shape(3)); // the one spherical face
        // At parameter pi/2 the meridian of a sphere of radius 2 reaches radius 0 at height 2.
        Assert.Equal(new[] { 0.0, 2 }, Doubles.Of(sphere.Sphere().MeridianValue(System.Math.PI / 2))); // the pole
        var cylinder = new MakeCylinder(1, 3);
        var can = new BRepSweep.Tool(cylinder.Solid());
        Assert.Equal(TopAbs.ShapeEnum.SOLID, can.Type(can.Shape(1)));
        // The cylinder's meridian has radius 1 throughout, so at height 3 it gives (1, 3).
        Assert.Equal(new[] { 1.0, 3 }, Doubles.Of(cylinder.Cylinder().MeridianValue(3))); // the meridian at height 3
    }

    [Fact]
    public void RefusedSizesGiveNoSolid()
    {
        // A zero size, a negative size and negative radii are each expected to yield null.
        Assert.Null(new MakeBox(0, 1, 1).Solid());
        Assert.Null(new MakeWedge(2, 2, 2, -1).Solid());
        Assert.Null(new BRepPrim.Cone(-1, 0.5, 2).MakeEmptyLateralFace());
        Assert.Null(new MakeSphere(-1).Solid());
    }
}
