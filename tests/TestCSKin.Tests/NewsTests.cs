/*
 * Tests how FrmNews handles addresses given to OpenUrl, and that it is placed on FrmMain's news
 * tab. The OpenUrl helper puts a shell script named xdg-open in a fresh temp folder at the front
 * of PATH. Any launch by the form then writes its arguments to a record file instead of opening a
 * browser. The helper polls for that file in 100 ms steps and, in finally, restores PATH and
 * deletes the folder. Tests check the recorded line, the static StringTable.gIsNewsOpen flag and
 * whether the form disposed itself.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TestCSKin.Tests.FormAccess;

namespace TestCSKin.Tests
{
    public class NewsTests
    {
        /// <summary>
        /// Runs OpenUrl on a shown FrmNews with a recording xdg-open first on the PATH; returns the
        /// form and what the opener got (null when nothing was opened within the given seconds).
        /// </summary>
        private static string OpenUrl(string url, out FrmNews news, int seconds = 1)
        {
            string dir = Path.Combine(Path.GetTempPath(), "news-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string opener = Path.Combine(dir, "xdg-open"), record = Path.Combine(dir, "opened");
            // The script prints each argument on its own line into a .tmp file and then renames it
            // with mv, so the polling loop never reads a half-written record: once the file
            // exists, it is complete.
            File.WriteAllText(opener, "#!/bin/sh\nprintf '%s\\n' \"$@\" > " + record + ".tmp && mv " + record + ".tmp " + record + "\n");
            // Without the execute bit, the PATH lookup cannot run the script; WaitForExit makes
            // sure the mode is set before OpenUrl can launch it.
            System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The folder is prepended with the Unix ':' separator, so this script is found before
            // any xdg-open already installed.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                // The flag is static and outlives earlier tests, so it is cleared before the form
                // is built; otherwise a true left by another test would pass the first assertion
                // on its own.
                StringTable.gIsNewsOpen = false;
                news = new FrmNews();
                news.Show();
                news.OpenUrl(url);
                // The loop runs at most seconds * 10 passes of 100 ms: the default of 1 gives
                // about 1 s, and 20 gives about 20 s. It stops early as soon as the record
                // appears.
                for (int i = 0; i < seconds * 10 && !File.Exists(record); i++)
                    Thread.Sleep(100);
                return File.Exists(record) ? File.ReadAllText(record) : null;
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void AbsoluteAddressOpensInSystemIEAndCloses()
        {
            FrmNews news;
            string opened = OpenUrl("http://news.example/a b?x=\"1\"", out news, 20);
            // The space and double quotes arrive percent-encoded as %20 and %22, and the single
            // trailing newline from printf shows that exactly one argument was passed.
            Assert.Equal("http://news.example/a%20b?x=%221%22\n", opened);
            Assert.True(StringTable.gIsNewsOpen);
            Assert.True(news.IsDisposed);
        }

        [Fact]
        public void SetExitClosesWithoutLaunch()
        {
            FrmNews news;
            // A null record means nothing was launched within one second; the form still closes
            // itself.
            Assert.Null(OpenUrl("SET:exit", out news));
            Assert.False(StringTable.gIsNewsOpen);
            Assert.True(news.IsDisposed);
        }

        [Fact]
        public void AddressThatDoesNotParseLeavesItOpen()
        {
            FrmNews news;
            // Text that is not an address launches nothing within one second and keeps the form
            // open.
            Assert.Null(OpenUrl("not an address", out news));
            Assert.False(news.IsDisposed);
            // The page's script reaches OpenUrl through window.external.
            Assert.Same(news, Get<WebBrowser>(news, "webBrowser1").ObjectForScripting);
            // The form stayed open, so the test disposes it itself.
            news.Dispose();
        }

        [Fact]
        public void NewsPageShowsFrmNews()
        {
            // The static flag is cleared first, since it survives from earlier tests in the same
            // process.
            ImageState.IsLoadNewsTabFrom = false;
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                TabPage page = Get<TabPage>(main, "tabPageNews");
                Get<TabControl>(main, "tabMain").SelectedTab = page;
                // Pumps messages once so the tab-change handling runs before the page's controls
                // are checked.
                Application.DoEvents();
                // Assert.Single fails unless the page holds exactly one control, and returns that
                // control for the type check.
                Assert.IsType<FrmNews>(Assert.Single(page.Controls));
                Assert.True(((Form)page.Controls[0]).Visible);
            }
        }
    }
}
