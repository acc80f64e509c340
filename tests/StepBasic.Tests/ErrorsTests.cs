// Job B17: Standard.Failure made with a message and read back; a refusal of OCCT is kept as the failure caught,
// with its message (its type when it has none), past a later call on its null result.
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
        // Raise does not throw here. The failure is only kept for Caught.
        Standard.Failure.Raise("raised");
        Assert.Equal("raised", Standard.Failure.Caught().GetMessageString());
        // Reraise and Jump likewise end up in Caught, each replacing the failure kept before.
        new Standard.Failure("again").Reraise();
        Assert.Equal("again", Standard.Failure.Caught().GetMessageString());
        new Standard.Failure("jumped").Jump();
        Assert.Equal("jumped", Standard.Failure.Caught().GetMessageString());

        var sphere = new BRepPrimAPI.MakeSphere(-1); // refused by OCCT with a failure that has no message of its own
        Assert.Null(sphere.Solid()); // a call on the null result does not replace the cause
        // With no message of its own, the failure's type name stands as its message.
        Assert.Equal("Standard_ConstructionError", Standard.Failure.Caught().GetMessageString());
    }
}
