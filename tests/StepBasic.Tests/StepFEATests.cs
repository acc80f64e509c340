// Job B10: STEP FEA (StepFEA, StepElement): model, element descriptors, coordinate systems, tensors, purposes.
using Xunit;

/// <summary>
/// Builds STEP FEA entities with Init, and checks that read-back gives the same handles and enum
/// values, and that CaseNum rejects types it does not match.
/// </summary>
public class StepFEATests
{
    /// <summary>
    /// Wraps a .NET string in an HAsciiString so that the fields read back can be compared by
    /// Handle.
    /// </summary>
    static TCollection.HAsciiString S(string s) { return new TCollection.HAsciiString(s); }

    [Fact]
    public void FeaEntitiesRoundTrip()
    {
        var model = new StepFEA.FeaModel3d();
        var software = S("solver 2.1");
        var analysis = S("static");
        // The optional fields are null, and the test expects the getters to return the same
        // handles that were passed in.
        model.Init(S("model"), null, null, software, null, S("bracket"), analysis);
        Assert.Equal(software.Handle, model.CreatingSoftware().Handle);
        Assert.Equal(analysis.Handle, model.AnalysisType().Handle);

        var linear = new StepElement.ElementDescriptor();
        linear.Init(StepElement.ElementOrder.Linear, S("beam"));
        var brick = new StepElement.Volume3dElementDescriptor();
        // The volume descriptor takes the same order and description as the base descriptor, plus
        // its element shape.
        brick.Init(StepElement.ElementOrder.Quadratic, S("brick"), null, StepElement.Volume3dElementShape.Tetrahedron);
        Assert.Equal(StepElement.ElementOrder.Linear, linear.TopologyOrder());
        Assert.Equal(StepElement.ElementOrder.Quadratic, brick.TopologyOrder());
        Assert.Equal(StepElement.Volume3dElementShape.Tetrahedron, brick.Shape());

        var origin = new StepGeom.CartesianPoint();
        origin.Init3D(S("origin"), 0, 0, 0);
        var system = new StepFEA.FeaAxis2Placement3d();
        var description = S("element axes");
        // Only the location, system type and description are given; the other optional fields are
        // null.
        system.Init(S("cs"), origin, false, null, false, null, StepFEA.CoordinateSystemType.Cylindrical, description);
        Assert.Equal(StepFEA.CoordinateSystemType.Cylindrical, system.SystemType());
        Assert.Equal(description.Handle, system.Description().Handle);

        // a point is neither a stiffness tensor nor an element purpose: refused
        Assert.Equal(0, new StepFEA.SymmetricTensor42d().CaseNum(origin));
        // A CaseNum of 0 means the argument matches none of the select type's cases.
        Assert.Equal(0, new StepElement.SurfaceElementPurpose().CaseNum(origin));
    }
}
