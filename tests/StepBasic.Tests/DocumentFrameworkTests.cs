// Job B16: the document framework: TDF tag sources and attribute sequences, TNaming, CDM message drivers, CDF.
using Xunit;

public class DocumentFrameworkTests
{
    [Fact]
    public void TagsAttributesAndShapesRoundTrip()
    {
        var tags = new TDF.TagSource();
        var other = new TDF.TagSource();
        // NewTag counts from 1. Get then answers the last tag handed out.
        Assert.Equal(1, tags.NewTag());
        Assert.Equal(2, tags.NewTag());
        other.Set(10);
        Assert.Equal(2, tags.Get());
        Assert.Equal(10, other.Get());
        Assert.Null(tags.NewChild()); // on no label: refused

        // on a label of a data framework: the label's own tag source hands out its children
        var root = new TDF.Label();
        var onRoot = TDF.TagSource.Set(root);
        Assert.NotNull(TDF.TagSource.NewChild(root));
        Assert.NotNull(onRoot.NewChild());
        // Two children were handed out, one through the static NewChild and one through the
        // instance, so Get is 2.
        Assert.Equal(2, onRoot.Get());
        Assert.Equal(onRoot.Handle, TDF.TagSource.Set(root).Handle); // set once per label

        var attributes = new TDF.AttributeSequence();
        attributes.Append(tags);
        attributes.Append(other);
        Assert.Equal(tags.Handle, attributes.First().Handle);
        Assert.Equal(other.Handle, attributes.Value(2).Handle);
        // There are only two items, so index 3 reads null.
        Assert.Null(attributes.Value(3));

        var box = new BRepPrimAPI.MakeBox(1, 2, 3).Solid();
        var kept = new TNaming.RefShape(box);
        Assert.IsType<TopoDS.Solid>(kept.Shape());

        // a copy of the box with all its sub-shapes, made into the shape given for the result
        var copy = new BRepPrimAPI.MakeBox(1, 1, 1).Solid();
        TNaming.CopyShape.CopyTool(box, new TColStd.IndexedDataMapOfTransientTransient(), copy);
        var set = new TopTools.ShapeSet();
        set.Add(box);
        Assert.Equal(68, set.Add(copy)); // 34 shapes of the box, 34 of the copy
        TNaming.CopyShape.CopyTool(box, null, copy); // no map: refused, the result stays the copy already in the set
        Assert.Equal(68, set.Add(copy));

        Assert.NotEqual(System.IntPtr.Zero, new CDM.COutMessageDriver().Handle);
        Assert.NotEqual(System.IntPtr.Zero, new CDM.NullMessageDriver().Handle);
    }
}
