/*
 * Tests the built program as a separate process, and MsgFilter inside the test process. Start runs
 * TestCSKin.exe under mono from the program's own folder. Windows counts X windows with a given
 * title by parsing the window tree that xwininfo prints. WaitFor polls a condition every 250 ms up
 * to a time limit, and Kill ends a process that may already have exited. The process tests need
 * mono, xwininfo and an X display.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TestCSKin;
using Xunit;

namespace TestCSKin.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// The program is expected beside the test assembly, in the runner's base folder.
        /// </summary>
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestCSKin.exe");

        private static Process Start(string args = "")
        {
            // Started in its own folder, as the screens load their pictures from the current one.
            var psi = new ProcessStartInfo("mono", "\"" + Exe + "\" " + args) { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(Exe) };
            // MONO_IOMAP=all makes Mono's file access ignore case and accept backslash separators.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(psi);
        }

        /// <summary>Counts the X windows with this title.</summary>
        private static int Windows(string title)
        {
            var psi = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                string tree = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // xwininfo prints each window as its id followed by "title": (, so matching the
                // quoted title plus ": (" counts exact titles only; "TestCSKin" does not match a
                // window titled "TestCSKin 2".
                return tree.Split('\n').Count(line => line.Contains(" \"" + title + "\": ("));
            }
        }

        private static bool WaitFor(Func<bool> condition, int seconds = 60)
        {
            // The condition is checked before each 250 ms sleep, so it runs at least once; after
            // the limit (60 s by default) the result is false.
            for (var sw = Stopwatch.StartNew(); sw.Elapsed.TotalSeconds < seconds; Thread.Sleep(250))
                if (condition())
                    return true;
            return false;
        }

        private static void Kill(Process p)
        {
            // Kill or WaitForExit can throw InvalidOperationException when the process has already
            // gone; that case is ignored, and the wait is capped at 5 s.
            try { if (!p.HasExited) p.Kill(); p.WaitForExit(5000); } catch (InvalidOperationException) { }
        }

        [Fact]
        public void DisabledEndsAtOnceWithoutWindow()
        {
            using (var p = Start("Disabled"))
            {
                // The "Disabled" argument must make the program end by itself within 30 s with
                // exit code 0.
                Assert.True(p.WaitForExit(30000));
                Assert.Equal(0, p.ExitCode);
            }
            Assert.Equal(0, Windows("TestCSKin"));
        }

        [Fact]
        public void StartShowsMainWindowAndSecondStartOpensNone()
        {
            using (var first = Start())
            {
                try
                {
                    // Exactly one main window must exist before the second start, or the count
                    // below would prove nothing.
                    Assert.True(WaitFor(() => Windows("TestCSKin") == 1), "FrmMain did not show");
                    using (var second = Start())
                    {
                        try
                        {
                            // The second start finds the first and says so in a message box.
                            Assert.True(WaitFor(() => Windows("提示") == 1), "no message from the second start");
                            // The main window count is still one, so the second start opened no
                            // window of its own.
                            Assert.Equal(1, Windows("TestCSKin"));
                        }
                        finally { Kill(second); }
                    }
                    // The first instance must survive the second start.
                    Assert.False(first.HasExited);
                }
                finally { Kill(first); }
            }
        }

        [Fact]
        public void MsgFilterPassesOrdinaryMessagesAndTakesOpen()
        {
            var filter = new MsgFilter();
            // 0x0200 is WM_MOUSEMOVE; false means the filter lets the message go on to normal
            // dispatch.
            Message mouseMove = Message.Create(IntPtr.Zero, 0x0200, IntPtr.Zero, IntPtr.Zero);
            Assert.False(filter.PreFilterMessage(ref mouseMove));

            // FrmMain's screens load their pictures from the current folder, the program's own.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            using (var main = new FrmMain())
            {
                main.Show();
                // Hiding the form first lets the open message show it again: true means the filter
                // took the message itself.
                main.Hide();
                Message open = Message.Create(IntPtr.Zero, MsgFilter.MY_MSG_OPEN, IntPtr.Zero, IntPtr.Zero);
                Assert.True(filter.PreFilterMessage(ref open));
                Assert.True(main.Visible);
            }
            Application.DoEvents(); // lets Mono take the disposed window off the screen
        }
    }
}
