/*
 * Runs the example with console output captured, expecting 16 unlocks on the first session launch
 * and an already-unlocked notice on the second.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class UnlockTests
{
    [Fact]
    public void ExampleUnlocksOnFirstLaunchOnly()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Assembly.Load("Example").EntryPoint.Invoke(null, new object[] { new string[0] });
        Assert.Equal("Unlocked 16 figureheads for the main hero.\n[Figureheads] Already unlocked.\n", output.ToString());
    }
}
