/*
 * Runs the built exe as a separate process and checks its exit code. A Word path that cannot
 * exist, inside a fresh GUID-named folder, must still give exit code 0 and an error page written
 * over an existing HTML file. No arguments must also give 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace WordToHtml.Tests {
    public class ProgramTests {
        // Starts WordToHtml.exe as a user does, through mono when the tests run on Mono, and returns its exit code.
        private static int RunWordToHtml(string arguments) {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WordToHtml.exe");
            // Type.GetType finds Mono.Runtime only under Mono. There the exe path, quoted so that
            // spaces survive, becomes the first argument to mono.
            bool onMono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo info = new ProcessStartInfo(onMono ? "mono" : exe, onMono ? "\"" + exe + "\" " + arguments : arguments);
            info.UseShellExecute = false;
            using (Process process = Process.Start(info)) {
                // Waits at most 60000 ms. A process still running is killed so it does not outlive
                // the test, and the Assert then fails.
                bool exited = process.WaitForExit(60000);
                if (!exited) {
                    process.Kill();
                }
                Assert.True(exited, "WordToHtml did not close by itself");
                return process.ExitCode;
            }
        }

        [Fact]
        public void WordNotToBeHadWritesTheErrorPageOverTheOutputFile() {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string html = Path.Combine(folder, "out.html");
            // Text written beforehand shows that the page replaces the file rather than leaving it
            // alone.
            File.WriteAllText(html, "an earlier page");

            Assert.Equal(0, RunWordToHtml("\"" + Path.Combine(folder, "missing.doc") + "\" \"" + html + "\""));

            string page = File.ReadAllText(html);
            Assert.StartsWith("<html>", page);
            Assert.Contains("<h1>Impossible to load Word document</h1>", page);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WithoutTwoArgumentsClosesAtOnceWithExitCodeZero() {
            Assert.Equal(0, RunWordToHtml(""));
        }
    }
}
