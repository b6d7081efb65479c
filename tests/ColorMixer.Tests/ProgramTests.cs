/*
 * Runs the built ColorMixer program as a child dotnet process, feeds it one line on standard input
 * and checks what it writes to standard output. Start enables ANSI colour under redirection, sends
 * the line and closes input. The theory expects the menu, then six lines alternating between the
 * entry's two colour codes. The fact expects a mismatching line to get the menu, a refusal and
 * exit code 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ColorMixer.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Every coloured line must end with this phrase.
        /// </summary>
        const string Text = "How Does It Look?";

        /// <summary>
        /// The blank entries are printed lines too; the trailing one puts an empty line before the
        /// refusal.
        /// </summary>
        static readonly string[] Menu =
        {
            "Pick Two Colors To Mix. Below Are Your Options, Copy & Paste Them.",
            "",
            "Cyan+Magenta",
            "Red+Blue",
            "Yellow+Green",
            "Blue+Yellow",
            "Green+Red",
            "Magenta+Red",
            "Red+Yellow",
            "Blue+Magenta",
            "Magenta+Yellow",
            "",
        };

        // Starts the built program as a user does and types one line into it.
        static Process Start(string line)
        {
            var info = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "ColorMixer.dll"));
            // Without this, .NET drops colour escapes from redirected output, so none would reach
            // the test.
            info.Environment["DOTNET_SYSTEM_CONSOLE_ALLOW_ANSI_COLOR_REDIRECTION"] = "1";
            info.Environment["TERM"] = "xterm-256color";
            var process = Process.Start(info)!;
            process.StandardInput.WriteLine(line);
            // Closing input lets any later read by the program see end of input instead of
            // blocking.
            process.StandardInput.Close();
            return process;
        }

        // The codes are the xterm-256color foreground codes of the entry's colours.
        [Theory]
        [InlineData("Cyan+Magenta", "96", "95")]
        [InlineData("Red+Blue", "91", "94")]
        [InlineData("Yellow+Green", "93", "92")]
        [InlineData("Blue+Yellow", "94", "93")]
        [InlineData("Green+Red", "92", "91")]
        [InlineData("Magenta+Red", "95", "91")]
        [InlineData("Red+Yellow", "91", "93")]
        [InlineData("Blue+Magenta", "94", "95")]
        [InlineData("Magenta+Yellow", "95", "93")]
        public void MixingAlternatesTheEntrysTwoColours(string entry, string first, string second)
        {
            using var process = Start(entry);
            try
            {
                foreach (var menuLine in Menu)
                    Assert.Equal(menuLine, process.StandardOutput.ReadLine());
                for (var pair = 0; pair < 3; pair++)
                {
                    // EndsWith lets other text precede the escape; ESC[91m, for example, sets a
                    // foreground colour.
                    Assert.EndsWith($"\u001b[{first}m{Text}", process.StandardOutput.ReadLine());
                    Assert.EndsWith($"\u001b[{second}m{Text}", process.StandardOutput.ReadLine());
                }
            }
            finally
            {
                // Only six lines are read, so Kill ends the process; finally also runs it when an
                // assert fails.
                process.Kill();
            }
        }

        [Fact]
        public void AnyOtherLineIsRefusedAndTheProgramExits()
        {
            // Differs from "Red+Blue" only by case, so this checks that matching is
            // case-sensitive.
            using var process = Start("red+blue");
            // Waits up to ten seconds, so a program that keeps running fails instead of hanging.
            Assert.True(process.WaitForExit(10000));
            var output = process.StandardOutput.ReadToEnd();
            Assert.Equal(0, process.ExitCode);
            Assert.Equal(string.Join(Environment.NewLine, Menu) + Environment.NewLine
                + "Please choose a valid code." + Environment.NewLine, output);
        }
    }
}
