// Job B2: topology built with BRep.Builder, BRepPrim.Builder and BRepLib.MakeFace on shapes OCCT made.
using System.Linq;
using Xunit;

public class TopologyBuildingTests
{
    /// <summary>
    /// Walks the shape's sub-shapes from index 1 to NbShapes and returns the first of type T. First
    /// throws InvalidOperationException when none matches.
    /// </summary>
    static T Sub<T>(TopoDS.Shape s) where T : TopoDS.Shape
    {
        var tool = new BRepSweep.Tool(s);
        return Enumerable.Range(1, tool.NbShapes()).Select(tool.Shape).OfType<T>().First();
    }

    [Fact]
    public void VerticesEdgesWiresFaces()
    {
        var solid = new BRepPrimAPI.MakeBox(1, 1, 1).Solid();
        var builder = new BRep.Builder();
        var vertex = Sub<TopoDS.Vertex>(solid);
        var p = new gp.Pnt(5, 5, 5);
        // The point is passed by ref, and the vertex taken from the box is rebuilt at (5, 5, 5)
        // with tolerance 0.01.
        builder.MakeVertex(vertex, ref p, 0.01);
        Assert.Equal(1, new BRepSweep.Tool(vertex).NbShapes());

        var edge = Sub<TopoDS.Edge>(solid);
        builder.MakeEdge(edge); // emptied: no curve any more
        // This places the vertex at parameter 0.5 on an edge that now has no curve.
        builder.UpdateVertex(vertex, 0.5, edge, 0.01);
        // Building a 3D curve is expected to fail on the emptied edge.
        Assert.False(BRepLib.General.BuildCurve3d(edge, 1e-5, GeomAbs.Shape.C1, 14, 0));

        var wire = Sub<TopoDS.Wire>(solid);
        // This shares the BRep.Builder above, so both builders act on the same shapes.
        var prim = new BRepPrim.Builder(builder);
        prim.MakeWire(wire);
        Assert.Equal(1, new BRepSweep.Tool(wire).NbShapes());
        // The edge comes from a separate 2×2×2 box and is added with true.
        prim.AddWireEdge(wire, Sub<TopoDS.Edge>(new BRepPrimAPI.MakeBox(2, 2, 2).Solid()), true);
        prim.CompleteWire(wire);
        Assert.Equal(4, new BRepSweep.Tool(wire).NbShapes()); // wire, edge, two vertices

        var ax = gp.General.XOY();
        var surface = new GC.MakeCylindricalSurface(ref ax, 2).Value();
        // The parameter ranges 0 to π and 0 to 3 bound a face on the radius-2 cylinder, and
        // building it is expected to succeed.
        var face = new BRepLib.MakeFace(surface, 0, System.Math.PI, 0, 3, 1e-7);
        Assert.Equal(BRepLib.FaceError.FaceDone, face.Error());
        Assert.Equal(TopAbs.ShapeEnum.FACE, new BRepSweep.Tool(face.Face()).Type(face.Face()));
        // The first wire found on a 3×1×1 box is expected to give a face.
        var onWire = new BRepLib.MakeFace(Sub<TopoDS.Wire>(new BRepPrimAPI.MakeBox(3, 1, 1).Solid()), true);
        Assert.Equal(BRepLib.FaceError.FaceDone, onWire.Error());

        var empty = Sub<TopoDS.Face>(solid);
        // This reuses a face object taken from the box and rebuilds it on the cylinder.
        builder.MakeFace(empty, surface, 1e-7);
        Assert.Equal(1, new BRepSweep.Tool(empty).NbShapes()); // a new face on the surface, no wire bounds it yet

        var interval = new BRepOffset.Interval(0, 1, BRepOffset.Type.Convex);
        // Last(2) moves only the end of the interval from 1 to 2, and the convex type is kept.
        interval.Last(2);
        Assert.Equal(2.0, interval.Last());
        Assert.Equal(BRepOffset.Type.Convex, interval.Type());
        Assert.Equal(TopAbs.ShapeEnum.WIRE, new TopoDS.TWire().ShapeType());
    }

    [Fact]
    public void WireOffAnyPlaneGivesNoFace()
    {
        var solid = new BRepPrimAPI.MakeBox(1, 1, 1).Solid();
        var tool = new BRepSweep.Tool(solid);
        var wire = Sub<TopoDS.Wire>(solid);
        var prim = new BRepPrim.Builder();
        prim.MakeWire(wire);
        // Every edge found in the box's sub-shapes is added to the one wire.
        for (int i = 1; i <= tool.NbShapes(); i++)
            if (tool.Shape(i) is TopoDS.Edge e) prim.AddWireEdge(wire, e, true);
        var face = new BRepLib.MakeFace(wire, true); // the box's twelve edges lie in no plane
        // The expected error is NotPlanar, and no face is returned.
        Assert.Equal(BRepLib.FaceError.NotPlanar, face.Error());
        Assert.Null(face.Face());
    }
}
