using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ConsoleApp6.Tests
{
    public class PromptTests
    {
        // Runs the built program as its users do, with stubs/ first on PATH, types the command
        // then "exit", and checks the answer and that "exit" ended the prompt with code 0.
        [Theory]
        [InlineData("help", " 1 => Hard drive type : h ", " 4 => exit")]
        [InlineData("h", "list disk", " GPT [*] ", " NOT GPT [ ] ")]
        [InlineData("d", "shring : 25000 ")]
        [InlineData("p", " 2 => Size : 4000 ; (.) Logical ; (.) Beginning of this space ; Mount point : swap araea ")]
        [InlineData("tavi", " Hi sam :) ")]
        [InlineData("", " Not Code try :) ")]
        public void CommandIsAnswered(string command, params string[] expected)
        {
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(root.FullName, "stubs")))
                root = root.Parent;
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "ConsoleApp6.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            start.Environment["PATH"] = Path.Combine(root.FullName, "stubs") + ":" + start.Environment["PATH"];

            using var program = Process.Start(start);
            program.StandardInput.Write(command + "\nexit\n");
            program.StandardInput.Close();
            var output = program.StandardOutput.ReadToEnd();
            program.WaitForExit();

            foreach (var line in expected)
                Assert.Contains(line, output);
            Assert.Equal(0, program.ExitCode);
        }
    }
}
