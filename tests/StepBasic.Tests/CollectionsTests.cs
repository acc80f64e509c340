// Job B14: TColgp/TColStd arrays and sequences: set, read back, bounds.
using Xunit;

/// <summary>
/// Checks that each array keeps the bounds it was made with, that sequences count from 1, and that
/// an index outside the bounds reads back a default value.
/// </summary>
public class CollectionsTests
{
    [Fact]
    public void SetReadBackBounds()
    {
        var zero = new gp.Pnt2d(0, 0);
        // The bounds 0 to 3 hold four points, all filled with the origin, so Length is Upper -
        // Lower + 1 = 3 - 0 + 1 = 4.
        var points = new TColgp.HArray1OfPnt2d(0, 3, ref zero);
        var p = new gp.Pnt2d(1, 2);
        points.SetValue(2, ref p);
        Assert.Equal(new[] { 1.0, 2 }, Doubles.Of(points.Value(2)));
        // Index 3 was never set, so it still holds the fill value given to the constructor.
        Assert.Equal(new[] { 0.0, 0 }, Doubles.Of(points.Value(3)));
        Assert.Equal((0, 3, 4), (points.Lower(), points.Upper(), points.Length()));

        // Rows run 1 to 2 and columns 5 to 7, so ColLength counts the 2 rows and RowLength counts
        // the 3 columns.
        var grid = new TColgp.HArray2OfPnt(1, 2, 5, 7);
        Assert.Equal((1, 2, 5, 7, 2, 3), (grid.LowerRow(), grid.UpperRow(), grid.LowerCol(), grid.UpperCol(), grid.ColLength(), grid.RowLength()));

        var seq = new TColgp.SequenceOfPnt2d();
        var q = new gp.Pnt2d(3, 4);
        seq.Append(ref p);
        seq.Prepend(ref q);
        // Appending p and then prepending q gives q, p; inserting after item 1 gives q, origin, p.
        seq.InsertAfter(1, ref zero);
        Assert.Equal(new[] { 3.0, 4 }, Doubles.Of(seq.First()));
        Assert.Equal(new[] { 0.0, 0 }, Doubles.Of(seq.Value(2)));
        // Removing item 1 leaves origin, p, so the last item is still (1, 2).
        seq.Remove(1);
        Assert.Equal(new[] { 1.0, 2 }, Doubles.Of(seq.Last()));

        var failure = new Standard.Failure("kept");
        var items = new TColStd.HArray1OfTransient(1, 2);
        items.SetValue(2, failure);
        Assert.Equal("kept", ((Standard.Failure)items.Value(2)).GetMessageString());
        // A slot of a transient array that was never set reads back as null.
        Assert.Null(items.Value(1));
    }

    [Fact]
    public void OutOfRangeIsRefused()
    {
        var points = new TColgp.HArray1OfPnt2d(1, 2);
        var p = new gp.Pnt2d(1, 2);
        // Index 3 lies outside 1 to 2, so the test expects the call to set nothing and the read at
        // 3 to answer zeros.
        points.SetValue(3, ref p); // refused: nothing set
        Assert.Equal(new[] { 0.0, 0 }, Doubles.Of(points.Value(3)));
        Assert.Equal(0, new TColgp.HArray1OfXYZ(2, 1).Length()); // bounds the wrong way round
    }
}
