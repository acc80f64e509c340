// Job B15: shape healing and fillet data: ShapeFix.Root, ShapeUpgrade, ChFiDS.Stripe, ChFiKPart.
using Xunit;

public class HealingFilletTests
{
    [Fact]
    public void HealingSettingsAndFilletDataRoundTrip()
    {
        var root = new ShapeFix.Root();
        root.SetPrecision(1e-3);
        root.SetMinTolerance(1e-5);
        root.SetMaxTolerance(0.1);
        Assert.Equal(1e-3, root.Precision());
        // LimitTolerance clamps into [min, max], so 5.0 becomes 0.1.
        Assert.Equal(0.1, root.LimitTolerance(5.0));   // above the maximum: limited
        var other = new ShapeFix.Root();
        other.Set(root); // the context and settings of another fixer
        // Set takes over the other fixer's settings, so its maximum shows here.
        Assert.Equal(0.1, other.MaxTolerance());

        var box = new BRepPrimAPI.MakeBox(1, 2, 3);
        var divide = new ShapeUpgrade.ShapeDivideContinuity(box.Solid());
        divide.SetTolerance(1e-4);
        var split = new ShapeUpgrade.SplitCurve3dContinuity();
        split.Compute(); // no curve given: refused
        Assert.Null(split.GetCurve());

        var stripe = new ChFiDS.Stripe();
        stripe.Choix(3);
        stripe.ChangeFirstParameters(0.25, 0.75);
        // Both parameters are read back, but only the last is checked.
        stripe.FirstParameters(out double first, out double last);
        Assert.Equal(3, stripe.Choix());
        Assert.Equal(0.75, last);
        stripe.Reset(); // a new stripe has no spine to reset: refused, not a crash
        // The refusal is read through Caught, not as a thrown exception.
        Assert.Equal("null field", Standard.Failure.Caught().GetMessageString());
        Assert.NotNull(new ChFiKPart.ComputeData());
    }
}
