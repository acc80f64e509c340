// Job B16: the document framework: TDF tag sources and attribute sequences, TNaming, CDM message drivers, CDF.
using Xunit;

public class DocumentFrameworkTests
{
    [Fact]
    public void TagsAttributesAndShapesRoundTrip()
    {
        var tags = new TDF.TagSource();
        var other = new TDF.TagSource();
        Assert.Equal(1, tags.NewTag());
        Assert.Equal(2, tags.NewTag());
        other.Set(10);
        Assert.Equal(2, tags.Get());
        Assert.Equal(10, other.Get());
        Assert.Null(tags.NewChild()); // on no label: refused

        var attributes = new TDF.AttributeSequence();
        attributes.Append(tags);
        attributes.Append(other);
        Assert.Equal(tags.Handle, attributes.First().Handle);
        Assert.Equal(other.Handle, attributes.Value(2).Handle);
        Assert.Null(attributes.Value(3));

        var box = new BRepPrimAPI.MakeBox(1, 2, 3).Solid();
        var kept = new TNaming.RefShape(box);
        Assert.IsType<TopoDS.Solid>(kept.Shape());

        Assert.NotEqual(System.IntPtr.Zero, new CDM.COutMessageDriver().Handle);
        Assert.NotEqual(System.IntPtr.Zero, new CDM.NullMessageDriver().Handle);
    }
}
