// Job B17: Standard.Failure made with a message and read back; a refusal of OCCT is kept as the failure caught.
using Xunit;

public class ErrorsTests
{
    [Fact]
    public void FailureMessages()
    {
        var failure = new Standard.Failure("first");
        Assert.Equal("first", failure.GetMessageString());
        failure.SetMessageString("second");
        Assert.Equal("second", failure.GetMessageString());
        Assert.Equal("made", Standard.Failure.NewInstance("made").GetMessageString());
        Assert.Equal("", new Standard.Failure().GetMessageString());
    }

    [Fact]
    public void RaisedFailureIsCaughtNotThrown()
    {
        Standard.Failure.Raise("raised");
        Assert.Equal("raised", Standard.Failure.Caught().GetMessageString());
        new Standard.Failure("again").Reraise();
        Assert.Equal("again", Standard.Failure.Caught().GetMessageString());
    }
}
