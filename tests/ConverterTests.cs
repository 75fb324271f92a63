/*
 * Run is the only helper; each test gives it the whole typed text up front and looks for exact
 * prompts and answers in the output.
 */
using System;
using System.Diagnostics;
using Xunit;

// Each test runs the built program as a user does: typed lines on standard input, its answers read back.
public class ConverterTests
{
    static string Run(string typed)
    {
        var start = new ProcessStartInfo("dotnet", "8bit_binary.dll")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var program = Process.Start(start);
        program.StandardInput.Write(typed);
        // Closing input gives the program end of input, which the console ReadNumber answers by
        // exiting with code 0, so the exit code check holds.
        program.StandardInput.Close();
        // Reading all output before waiting keeps the program from stalling on a full output pipe.
        var output = program.StandardOutput.ReadToEnd();
        program.WaitForExit();
        Assert.Equal(0, program.ExitCode);
        return output;
    }

    [Fact]
    public void AsksForANumber() =>
        Assert.StartsWith("Input the number you wish to convert to a 8bit binary value\n", Run(""));

    [Fact]
    public void ConvertsNumbersInRange()
    {
        // Two numbers in one run show that after each answer the program prompts and converts
        // again.
        var output = Run("5\n255\n");
        Assert.Contains("\n5 is 0,0,0,0,0,1,0,1 in binary\nInput a new number if you wish to covert another\n", output);
        Assert.Contains("\n255 is 1,1,1,1,1,1,1,1 in binary\nInput a new number if you wish to covert another\n", output);
    }

    [Fact]
    public void AnswersANumberThatWontFit() =>
        Assert.Contains("\nOh dear that number won't fit a 8bit binary value try a smaller number smaller than 255\n", Run("256\n"));
}
