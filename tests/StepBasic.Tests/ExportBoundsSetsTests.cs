// Job B13: VRML export of a solid, shape sets of its sub-shapes, hidden-line shape bounds, BRepMesh helpers.
using System.IO;
using Xunit;

/// <summary>
/// Covers VRML output, how shape sets number the shapes added to them, the offsets of hidden-line
/// bounds, and the empty answers for an index that is not there.
/// </summary>
public class ExportBoundsSetsTests
{
    [Fact]
    public void WriteSetsAndBounds()
    {
        var solid = new BRepPrimAPI.MakeBox(1, 2, 3).Solid();
        string file = Path.Combine(Path.GetTempPath(), "b13-box.wrl");
        // The file is deleted before writing so that StartsWith checks the new output, not a file
        // left over from an earlier run.
        File.Delete(file);
        VrmlAPI.General.Write(solid, file);
        Assert.StartsWith("#VRML V2.0", File.ReadAllText(file));
        File.Delete(file);

        var set = new BRepTools.ShapeSet(false);
        // Add returns the index of the shape itself, which is the last index because its
        // sub-shapes are numbered before it.
        Assert.Equal(33, set.Add(new BRepPrimAPI.MakeWedge(1, 1, 1, 0.5).Shell())); // a shape comes after its sub-shapes
        int index = set.Add(solid);
        // The box shares no sub-shape with the wedge shell, so its 34 shapes follow the 33 already
        // in the set, and the solid takes the last index, 67.
        Assert.Equal(67, set.NbShapes()); // the shell's 33 shapes and the box's 34
        Assert.Equal(67, index);
        Assert.Equal(TopAbs.ShapeEnum.SOLID, new BRepSweep.Tool(set.Shape(index)).Type(solid));
        var plain = new TopTools.ShapeSet();
        plain.Add(solid);
        Assert.Equal(34, plain.NbShapes());
        plain.Clear();
        Assert.Equal(0, plain.NbShapes());

        var bounds = new HLRBRep.ShapeBounds();
        bounds.NbOfIso(3);
        // The test expects each minimum to be the offset plus one and each maximum to be the
        // offset itself: 9 and 8, 13 and 12, 7 and 6.
        bounds.Translate(8, 12, 6);
        bounds.Bounds(out int v1, out int v2, out int e1, out int e2, out int f1, out int f2);
        Assert.Equal(new[] { 9, 8, 13, 12, 7, 6 }, new[] { v1, v2, e1, e2, f1, f2 });
        Assert.Equal(3, bounds.NbOfIso());
        var seq = new HLRBRep.SeqOfShapeBounds();
        seq.Append(bounds);
        seq.Prepend(new HLRBRep.ShapeBounds());
        // Prepend put a fresh bounds first, so the item with 3 isos is now the last one.
        Assert.Equal(3, seq.Last().NbOfIso());
        Assert.Equal(0, seq.Value(1).NbOfIso());

        var pair = new BRepMesh.PairOfPolygon();
        // A new pair holds no first polygon.
        Assert.Null(pair.First());
        Assert.NotNull(new BRepMesh.HeapSortVertexOfDelaun());
    }

    [Fact]
    public void RefusedIndexAnswersNothing()
    {
        var set = new TopTools.ShapeSet();
        Assert.Null(set.Shape(1)); // an empty set has no shape 1
        Assert.Null(new HLRBRep.SeqOfShapeBounds().First());
    }
}
