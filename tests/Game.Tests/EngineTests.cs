using UnityEngine;
using Xunit;

public class EngineTests : PlayerTest
{
    [Fact]
    public void ExceptionInACallbackIsPrintedAndFramesGoOn()
    {
        // A first install has no TimeStop yet, so PouController.Start fails on parsing it.
        var output = Run("PouController", "wait 0.5\nshow");
        Assert.Contains("Exception in PouController", output);
        Assert.Contains("FormatException", output);
        Assert.Contains("Button \"MINI-GAME\"", output);
    }
}
