// Job B6: STEP units and contexts: SI units with prefixes, derived and conversion-based units, a combined context.
using StepBasic;
using Xunit;

public class StepUnitsTests
{
    [Fact]
    public void DerivedUnitIsMadeFromSiUnitsAndContextHoldsUnits()
    {
        var milliRadian = new SiUnitAndPlaneAngleUnit();
        // The flag is true here and false for the ratio unit. Prefix and unit name are passed
        // separately, so milli plus radian makes one unit.
        milliRadian.Init(true, SiPrefix.spMilli, SiUnitName.sunRadian);
        var ratio = new SiUnitAndRatioUnit();
        ratio.Init(false, SiPrefix.spKilo, SiUnitName.sunMetre);
        Assert.NotNull(milliRadian.PlaneAngleUnit());
        Assert.NotNull(ratio.RatioUnit());

        var e1 = new DerivedUnitElement();
        e1.Init(milliRadian, 1.0);
        var e2 = new DerivedUnitElement();
        // The second element carries exponent -2, and ElementsValue(2) must return that exponent
        // and the ratio unit's handle.
        e2.Init(ratio, -2.0);
        // This 1-based array has two slots, so the elements are indexed 1 and 2, and
        // ElementsValue(3) falls outside the range.
        var elements = new HArray1OfDerivedUnitElement(1, 2);
        elements.SetValue(1, e1);
        elements.SetValue(2, e2);
        var derived = new DerivedUnit();
        derived.Init(elements);
        Assert.Equal(2, derived.NbElements());
        Assert.Equal(-2.0, derived.ElementsValue(2).Exponent());
        Assert.Equal(ratio.Handle, derived.ElementsValue(2).Unit().Handle);
        Assert.Null(derived.ElementsValue(3)); // out of its range: refused

        var degree = new ConversionBasedUnitAndRatioUnit();
        // Only the name is given, yet the ratio part must still be non-null.
        degree.Init(null, new TCollection.HAsciiString("degree"), null);
        Assert.NotNull(degree.RatioUnit());

        var context = new StepGeom.GeometricRepresentationContextAndGlobalUnitAssignedContext();
        // The dimension 3 and the three-slot unit array are independent values, and NbUnits counts
        // the array's three slots.
        context.Init(new TCollection.HAsciiString("ID1"), new TCollection.HAsciiString("3D"), 3, new HArray1OfNamedUnit(1, 3));
        Assert.Equal(3, context.CoordinateSpaceDimension());
        Assert.Equal(3, context.NbUnits());
    }
}
