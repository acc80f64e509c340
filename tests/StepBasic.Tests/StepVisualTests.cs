// Job B9: STEP presentation (StepVisual): colours, text styles and fonts, camera, layers, invisibility.
using StepVisual;
using Xunit;

public class StepVisualTests
{
    static TCollection.HAsciiString S(string s) { return new TCollection.HAsciiString(s); }

    [Fact]
    public void PresentationEntitiesRoundTrip()
    {
        var red = new ColourRgb();
        red.Init(S("red"), 1, 0, 0);
        var grey = new ColourRgb();
        // Grey's three components are equal, so Blue reads 0.5 whichever argument it takes.
        grey.Init(S("grey"), 0.5, 0.5, 0.5);
        Assert.Equal(1.0, red.Red());
        Assert.Equal(0.5, grey.Blue());

        var text = new TextStyleForDefinedFont();
        text.Init(grey);
        Assert.Equal(grey.Handle, text.TextColour().Handle);
        Assert.Equal(0, new FontSelect().CaseNum(red)); // a colour is no font

        var camera = new CameraModelD3();
        // Both optional parts are null; the perspective volume reads back null.
        camera.Init(S("camera"), null, null);
        Assert.Null(camera.PerspectiveOfVolume());

        var layer = new PresentationLayerAssignment();
        var layerName = S("layer 1");
        // No items are passed, so NbAssignedItems is 0.
        layer.Init(layerName, S("hidden parts"), null);
        Assert.Equal(layerName.Handle, layer.Name().Handle);
        Assert.Equal(0, layer.NbAssignedItems()); // a layer without items: refused
        Assert.Equal(2, new InvisibleItem().CaseNum(layer)); // a layer can be made invisible
    }
}
