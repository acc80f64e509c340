// Job B11: STEP translation and model tools: StepToTopoDS, STEPSelections, StepData, Interface, XSDRAWSTEP.
using Xunit;

public class StepTranslationTests
{
    [Fact]
    public void ModelToolsWorkAndTranslationRefusesWhatIsNotThere()
    {
        XSDRAWSTEP.General.Init();

        // StepToTopoDS without a face or shell to translate: no shape, error "Other"
        var face = new StepToTopoDS.TranslateFace(null, null, null);
        Assert.Equal(StepToTopoDS.TranslateFaceError.TranslateFaceOther, face.Error());
        Assert.Null(face.Value());
        Assert.Null(new StepToTopoDS.TranslateShell(null, null, null).Value());

        var part = new STEPSelections.AssemblyComponent();
        var item = new StepGeom.CartesianPoint();
        var link = new STEPSelections.AssemblyLink(null, item, part);
        Assert.Equal(part.Handle, link.GetComponent().Handle);
        Assert.Equal(item.Handle, link.GetItem().Handle);
        Assert.Null(link.GetNAUO());

        var fields = new StepData.FieldListD(3);
        Assert.Equal(3, fields.NbFields());
        Assert.NotNull(fields.Field(3));
        Assert.Null(fields.Field(4)); // beyond the list: refused
        Assert.Equal(1, new StepData.FieldList1().NbFields());
        Assert.Null(new StepData.FieldList().Field(1));

        var real = new Interface.FileParameter();
        real.Init("12.5", Interface.ParamType.ParamReal);
        var ident = new Interface.FileParameter();
        ident.Init("#12", Interface.ParamType.ParamIdent);
        Assert.Equal("12.5", real.CValue());
        Assert.Equal(Interface.ParamType.ParamIdent, ident.ParamType());
        var list = new Interface.ParamList(4);
        list.SetValue(1, real);
        list.SetValue(2, ident);
        Assert.Equal(2, list.Length());
        Assert.Equal("#12", list.Value(2).CValue());
        Assert.Equal("Entity Label", new Interface.SignLabel().Name());
    }
}
