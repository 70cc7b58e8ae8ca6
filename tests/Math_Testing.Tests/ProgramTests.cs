/*
 * Launches the built program through dotnet with redirected input and output, then checks its
 * first four printed lines, the pause prompt after them and a zero exit code.
 */
using System;
using System.Diagnostics;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void PrintsTheWallsOfLayout13AndWaitsForAKey()
    {
        var start = new ProcessStartInfo("dotnet", "Math_Testing.dll")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var program = Process.Start(start)!;
        // With input redirected, the final pause reads one character, so this key lets the program
        // finish.
        program.StandardInput.Write("x");
        program.StandardInput.Close();
        string output = program.StandardOutput.ReadToEnd();
        Assert.True(program.WaitForExit(60_000));

        string[] lines = output.Split(Environment.NewLine);
        Assert.Equal(new[] { "True", "False", "True", "True" }, lines[..4]);
        Assert.StartsWith("Press any key", lines[4]);
        Assert.Equal(0, program.ExitCode);
    }
}
