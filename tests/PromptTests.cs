/*
 * Runs the compiled console program in a child process for each case, writes the case's typed
 * lines to its standard input, and then checks its whole standard output for the expected text
 * fragments.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ConsoleApp6.Tests
{
    public class PromptTests
    {
        // Runs the built program as its users do, with stubs/ first on PATH, types the input, and
        // checks the answer and that "exit", or the end of input, ended the prompt with code 0.
        [Theory]
        [InlineData("help\nexit\n", " 1 => Hard drive type : h ", " 4 => exit")]
        [InlineData("h\nexit\n", "list disk", " GPT [*] ", " NOT GPT [ ] ")]
        [InlineData("d\nexit\n", "shring : 25000 ")]
        [InlineData("p\nexit\n", " 2 => Size : 4000 ; (.) Logical ; (.) Beginning of this space ; Mount point : swap araea ")]
        [InlineData("tavi\nexit\n", " Hi sam :) ")]
        [InlineData("\nexit\n", " Not Code try :) ")]
        [InlineData("", "Waiting for you to type ... : ")]
        public void CommandIsAnswered(string input, params string[] expected)
        {
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the build output folder to the first ancestor that holds a stubs
            // directory.
            while (!Directory.Exists(Path.Combine(root.FullName, "stubs")))
                root = root.Parent;
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "ConsoleApp6.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            // Joins the paths with ':', the Unix PATH separator, so that stubs is searched before
            // the inherited entries.
            start.Environment["PATH"] = Path.Combine(root.FullName, "stubs") + ":" + start.Environment["PATH"];

            using var program = Process.Start(start);
            program.StandardInput.Write(input);
            // Closing the stream sends end of input, which is how the empty-input case ends the
            // prompt.
            program.StandardInput.Close();
            // Reading all output before WaitForExit stops the child from blocking on a full output
            // pipe.
            var output = program.StandardOutput.ReadToEnd();
            program.WaitForExit();

            // Each fragment only has to appear somewhere in the output, in any order.
            foreach (var line in expected)
                Assert.Contains(line, output);
            Assert.Equal(0, program.ExitCode);
        }
    }
}
