// Job B12: IGES entities (IGESSolid) made with Init and read back; nodal results; IGESToBRep refusing a surface that is not there
// and translating an IGES plane into a face.
using Xunit;

public class IgesTests
{
    [Fact]
    public void SolidsRoundTripAndTransferRefusesNoEntity()
    {
        var point = new gp.XYZ();
        var axis = new gp.XYZ(0, 0, 1);
        var torus = new IGESSolid.Torus();
        torus.Init(30, 5, ref point, ref axis);
        var thin = new IGESSolid.Torus();
        thin.Init(12, 0.5, ref point, ref axis);
        Assert.Equal(30.0, torus.MajorRadius());
        // Each torus keeps its own radii. The second Init leaves the first untouched.
        Assert.Equal(0.5, thin.DiscRadius());

        var size = new gp.XYZ(6, 4, 2);
        var xAxis = new gp.XYZ(1, 0, 0);
        var zAxis = new gp.XYZ(0, 0, 1);
        var ellipsoid = new IGESSolid.Ellipsoid();
        ellipsoid.Init(ref size, ref point, ref xAxis, ref zAxis);
        Assert.Equal(6.0, ellipsoid.XLength());
        // The size vector gives the lengths along x, y and z: 6, 4 and 2.
        Assert.Equal(2.0, ellipsoid.ZLength());

        // results at 3 nodes, 2 values each; node lists and data rows that do not match are refused
        var results = new IGESAppli.NodalResults();
        // Three identifiers, all 42, match the three nodes. The 3 x 2 data, all 9.81, gives one
        // row per node and two values each.
        results.Init(null, 7, 0.5, new TColStd.HArray1OfInteger(1, 3, 42), new IGESAppli.HArray1OfNode(1, 3), new TColStd.HArray2OfReal(1, 3, 1, 2, 9.81));
        Assert.Equal(3, results.NbNodes());
        Assert.Equal(2, results.NbData());
        Assert.Equal(42, results.NodeIdentifier(3));
        Assert.Equal(9.81, results.Data(3, 2));
        // Two identifiers against three nodes do not match, so the whole Init is refused.
        results.Init(null, 8, 1.5, new TColStd.HArray1OfInteger(1, 2, 42), new IGESAppli.HArray1OfNode(1, 3), new TColStd.HArray2OfReal(1, 3, 1, 2, 0));
        Assert.Equal(7, results.SubCaseNumber()); // kept what it had
        Assert.Equal(0, new IGESAppli.NodalResults().NbNodes()); // no results given: refused

        var surfaces = new IGESToBRep.TopoSurface(1e-4, 1e-4, 1e-6, true, false, false);
        // A null entity gives a null face, not an exception.
        Assert.Null(surfaces.TransferTopoSurface(null));
        Assert.IsType<TopoDS.Face>(surfaces.TransferTopoSurface(new IGESGeom.Plane(0, 0, 1, 2))); // the plane z = 2
    }
}
