// Job B5: STEP product, approval and organisation data, made with Init and read back.
using TCollection;
using Xunit;

public class StepProductTests
{
    /// <summary>
    /// Each call makes a new HAsciiString, so the handle checks below compare against the instance
    /// kept in a variable, never against a second S(...) of the same text.
    /// </summary>
    static HAsciiString S(string s) { return new HAsciiString(s); }

    [Fact]
    public void ProductDataRoundTripsAndAP203ContextGivesItsDefaults()
    {
        var context = new StepBasic.ApplicationContext();
        var application = S("mechanical design");
        context.Init(application);
        var protocol = new StepBasic.ApplicationProtocolDefinition();
        var status = S("international standard");
        // The year goes in as a plain int and must come back unchanged, and the context passed
        // last must come back as the same handle from Application().
        protocol.Init(status, S("config_control_design"), 1994, context);
        Assert.Equal(application.Handle, context.Application().Handle);
        Assert.Equal(status.Handle, protocol.Status().Handle);
        Assert.Equal(1994, protocol.ApplicationProtocolYear());
        Assert.Equal(context.Handle, protocol.Application().Handle);

        var v1 = new StepBasic.ProductDefinitionFormation();
        var v2 = new StepBasic.ProductDefinitionFormation();
        var id1 = S("A.1");
        var product = new StepBasic.Product(S("A"), S("bracket"), S("mounting bracket"));
        // Both formations point at one product, so v2.OfProduct() below must return that same
        // product handle.
        v1.Init(id1, S("first version"), product);
        v2.Init(S("A.2"), S("second version"), product);
        Assert.Equal(product.Handle, v2.OfProduct().Handle);
        var rel = new StepBasic.ProductDefinitionFormationRelationship();
        var name = S("revision");
        // The relating formation is passed before the related one, and the two getters below must
        // return v1 and v2 in that order.
        rel.Init(S("R1"), name, S("A.1 to A.2"), v1, v2);
        Assert.Equal(id1.Handle, v1.Id().Handle);
        Assert.Equal(name.Handle, rel.Name().Handle);
        Assert.Equal(v1.Handle, rel.RelatingProductDefinitionFormation().Handle);
        Assert.Equal(v2.Handle, rel.RelatedProductDefinitionFormation().Handle);

        // configuration design item: a formation is its case 2; an application context is refused (0)
        var item = new StepRepr.ConfigurationDesignItem();
        Assert.Equal(2, item.CaseNum(v1));
        Assert.Equal(0, item.CaseNum(context));

        var ap203 = new STEPConstruct.AP203Context();
        StepBasic.Approval approval = ap203.DefaultApproval();
        Assert.NotNull(approval.Status());
        // A second call to DefaultApproval must return the same handle, so the context keeps one
        // approval rather than making a new one on each call.
        Assert.Equal(approval.Handle, ap203.DefaultApproval().Handle);
        Assert.NotNull(ap203.RoleCreator());
        Assert.NotEqual(ap203.RoleCreator().Handle, ap203.RoleDesignOwner().Handle);
        Assert.NotNull(ap203.RoleApprover());

        var own = new StepBasic.Approval();
        var level = S("final");
        own.Init(approval.Status(), level);
        // The replacement reuses the default approval's status and adds its own level, so the
        // level read back after SetDefaultApproval must be the "final" string.
        ap203.SetDefaultApproval(own);
        Assert.Equal(level.Handle, ap203.DefaultApproval().Level().Handle);
    }
}
