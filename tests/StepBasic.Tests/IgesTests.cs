// Job B12: IGES entities (IGESSolid) made with Init and read back; IGESToBRep refusing a surface that is not there.
using Xunit;

public class IgesTests
{
    [Fact]
    public void SolidsRoundTripAndTransferRefusesNoEntity()
    {
        var point = new gp.XYZ();
        var axis = new gp.XYZ();
        var torus = new IGESSolid.Torus();
        torus.Init(30, 5, ref point, ref axis);
        var thin = new IGESSolid.Torus();
        thin.Init(12, 0.5, ref point, ref axis);
        Assert.Equal(30.0, torus.MajorRadius());
        Assert.Equal(0.5, thin.DiscRadius());

        var ellipsoid = new IGESSolid.Ellipsoid();
        ellipsoid.Init(ref point, ref point, ref axis, ref axis);
        Assert.Equal(0.0, ellipsoid.XLength());

        var surfaces = new IGESToBRep.TopoSurface(1e-4, 1e-4, 1e-6, true, false, false);
        Assert.Null(surfaces.TransferTopoSurface(null));
    }
}
