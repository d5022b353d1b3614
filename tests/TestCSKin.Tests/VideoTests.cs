/*
 * Tests the video benchmark of FrmPerformance, which downloads and unpacks a package into a folder
 * beside the test assembly on first use, then runs it. Run clicks the start button and pumps
 * messages until the worker stops, clicking the download window's button once if that window
 * appears. OpenVideo shows a new form and opens the video section by clicking its label. Both
 * tests compare history counts with the count read at their start, and the first test also checks
 * the upload record through the shared ServiceFixture.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using CCWin.SkinControl;
using Xunit;
using static TestCSKin.Tests.FormAccess;

namespace TestCSKin.Tests
{
    [Collection("Service")]
    public class VideoTests
    {
        readonly ServiceFixture service;
        /// <summary>
        /// The package is unpacked into this folder; deleting it forces the next run to download
        /// again.
        /// </summary>
        static readonly string package = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "3DMark");

        public VideoTests(ServiceFixture service)
        {
            this.service = service;
        }

        // Opens the video section, starts a run and pumps until it ends; when the download window
        // shows, clicks its download button. Returns whether the window showed.
        internal static bool Run(FrmPerformance form)
        {
            bool shown = false;
            Get<SkinButton>(form, "btStartBenchMarkVideo").PerformClick();
            var worker = Get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorkerVideo");
            // The loop keeps pumping for at least 500 ms, since the worker may not yet be busy
            // right after the click, and gives up after 120 s. For example, a worker that ends at
            // 30 s stops the loop then, while one that never starts stops it at 0.5 s.
            for (var sw = Stopwatch.StartNew(); (worker.IsBusy || sw.ElapsedMilliseconds < 500) && sw.Elapsed.TotalSeconds < 120; )
            {
                Application.DoEvents();
                // The worker thread opens the window, so the list may change while it is read.
                FrmVideo3DMarkDownload download = null;
                try { download = Application.OpenForms.OfType<FrmVideo3DMarkDownload>().FirstOrDefault(f => f.Visible); }
                catch (InvalidOperationException) { }
                // shown makes sure the download button is clicked only once per run.
                if (download != null && !shown)
                {
                    shown = true;
                    // The window was created on the worker's thread, so the click is invoked on
                    // that thread through the window.
                    download.Invoke((MethodInvoker)(() => Get<SkinButton>(download, "btButton").PerformClick()));
                }
            }
            return shown;
        }

        static FrmPerformance OpenVideo()
        {
            var form = new FrmPerformance();
            form.Show();
            Click(Get<Label>(form, "lVideoBench"));
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void FirstRunDownloadsUnpacksRunsAndShowsTheScore()
        {
            // Removing the package makes this run take the download path.
            if (Directory.Exists(package))
                Directory.Delete(package, true);
            var history = AllBenchScoreHistoryData.Instance.VideoScoreHistoryDetailData;
            int rows = history.Count;
            using (var form = OpenVideo())
            {
                Assert.Equal(new SystemInfoDLL.MyDevMgmtDLL.Monitor().GetFrontGPU(), Get<Label>(form, "lVideoModel").Text);
                // The download window must have appeared and been answered.
                Assert.True(Run(form));

                // The executable exists only after the package was unpacked.
                Assert.True(File.Exists(Path.Combine(package, "3DMark.exe")));
                Assert.True(double.Parse(Get<Label>(form, "lBenchVideo_FPS").Text) > 0);
                string score = Get<Label>(form, "lBenchVideoTotalScore").Text;
                Assert.True(int.Parse(score) > 0);
                Assert.Equal(rows + 1, history.Count);
                Assert.Equal(int.Parse(score), ((VideoScoreHistoryDetailData)history[rows]).Score);
                Assert.Equal(history.Count, Get<ObjectListView>(form, "objectLVVideoHistory").Items.Count);
                // The graphics upload record must carry this score, followed directly by the t5
                // field.
                Assert.StartsWith("upload/graphic ", service.WaitFor("score=" + score + "&t5="));
            }
        }

        [Fact]
        public void InstalledVersionRunsWithoutDownloading()
        {
            using (var form = OpenVideo())
            {
                // If the version file is missing, an install run is done first, so this test does
                // not depend on running after the other one.
                if (!File.Exists(Path.Combine(package, "version.txt")))
                    Run(form);
                // The executable's write time reveals whether a later run unpacks the package
                // again.
                DateTime installed = File.GetLastWriteTimeUtc(Path.Combine(package, "3DMark.exe"));
                int rows = AllBenchScoreHistoryData.Instance.VideoScoreHistoryDetailData.Count;

                // An installed version must run without showing the download window.
                Assert.False(Run(form));
                // An unchanged write time shows the package was not unpacked again.
                Assert.Equal(installed, File.GetLastWriteTimeUtc(Path.Combine(package, "3DMark.exe")));
                // Even without a download, the run must still add one history row.
                Assert.Equal(rows + 1, AllBenchScoreHistoryData.Instance.VideoScoreHistoryDetailData.Count);
                Assert.True(double.Parse(Get<Label>(form, "lBenchVideo_FPS").Text) > 0);
            }
        }
    }
}
