/*
 * Tests the CPU section of FrmPerformance: opening it by clicking its label, running the benchmark
 * from FrmMain's performance tab, and when the history list fills. The class joins the "Service"
 * collection, so the shared ServiceFixture is running and the upload can be checked through its
 * WaitFor. OpenCPU shows a new form, clicks the CPU label and pumps messages once, so the click's
 * handling finishes before any assertion. The tests change shared static state (the
 * AllBenchScoreHistoryData.Instance lists, FrmSettings.strHistoryCpuScores). So they compare
 * against counts read at their start, and restore what they change.
 */
using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;
using CCWin.SkinControl;
using SystemInfoDLL.MyDevMgmtDLL;
using Xunit;
using static TestCSKin.Tests.FormAccess;

namespace TestCSKin.Tests
{
    [Collection("Service")]
    public class PerformanceTests
    {
        /// <summary>
        /// This is the fixture instance shared by the collection; the run test uses it to wait for
        /// the upload record.
        /// </summary>
        readonly ServiceFixture service;

        public PerformanceTests(ServiceFixture service)
        {
            this.service = service;
        }

        static FrmPerformance OpenCPU()
        {
            var form = new FrmPerformance();
            form.Show();
            Click(Get<Label>(form, "lCPUBench"));
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void CPULabelOpensAndPreparesTheCPUSection()
        {
            using (var form = OpenCPU())
            {
                // After the click only the CPU section counts as shown: the disk flag must be
                // false.
                Assert.True(form.isCPUShow && !form.isDiskShow);
                Assert.True(Get<SkinAnimatorImg>(form, "NavImgSelectCPU").SelectedImage);
                // The model label must match what a fresh CentreProcessUnit reports for this
                // machine.
                Assert.Equal(new CentreProcessUnit().GetCPUMode(), Get<Label>(form, "lCPUName").Text);
                // Child index 0 is the front of the z-order, so the CPU panel has been brought in
                // front of the others.
                Assert.Equal(0, form.Controls.GetChildIndex(Get<Panel>(form, "panelCPU")));
                // Its bar's timer comes to rest.
                Pump(() => !form.timerProgressBarCPU.Enabled);
                Assert.False(form.timerProgressBarCPU.Enabled);
            }
        }

        /// <summary>The 性能测试 page opens on the CPU section, prepared; its 开始测试 runs at once.</summary>
        [Fact]
        public void CPURunShowsScoresLogAndHistoryAndUploads()
        {
            // The history list is a shared singleton; its length is read before the run so the
            // test holds however many rows earlier tests left.
            var history = AllBenchScoreHistoryData.Instance.CPUScoreHistoryDetailData;
            int rows = history.Count;
            using (var main = new FrmMain())
            {
                main.Show();
                Get<TabControl>(main, "tabMain").SelectedTab = Get<TabPage>(main, "tabPagePerformance");
                Application.DoEvents();
                var form = Get<FrmPerformance>(main, "frmPerformance");
                Assert.True(form.isCPUShow);
                Assert.Equal(0, form.Controls.GetChildIndex(Get<Panel>(form, "panelCPU")));
                Get<SkinButton>(form, "btStartBenchMarkCPU").PerformClick();
                // A second click while it runs starts nothing.
                Get<SkinButton>(form, "btStartBenchMarkCPU").PerformClick();
                Wait(Get<BackgroundWorker>(form, "backgroundWorkerCPU"));

                string total = Get<Label>(form, "lBenchCPUTotalScore").Text;
                // int.Parse throws when the label is not a whole number, which also fails the
                // test.
                Assert.True(int.Parse(total) > 0);
                Assert.True(int.Parse(Get<Label>(form, "lBenchCPUSingleScore").Text) > 0);
                // The result log must carry the integer-sort score that the run stored in
                // EnumData.
                Assert.Contains("整数排序：" + EnumData.nCPUSortScore, Get<RichTextBox>(form, "richTextBoxResult").Text);
                Assert.Equal(rows + 1, history.Count);
                // The new row is appended, so it sits at the old count's index: with 3 rows
                // before, it is history[3].
                var row = (ScoreHistoryDetailData)history[rows];
                Assert.Equal(new[] { EnumData.nCPUSortScore, EnumData.nCPUAESMulti, EnumData.nCPUZipMultiOK },
                             new[] { row.IntSort, row.AESMulti, row.ZipMultiOK });
                // The history view lists every row of the shared list, including the new one.
                Assert.Equal(history.Count, Get<ObjectListView>(form, "objectLVCPUHistory").Items.Count);
                // A stored record reads "<route> <id> score=...&", so for a total of 5000 the line
                // is like "upload/cpu 7 score=5000&..."; the route must be the CPU upload.
                Assert.StartsWith("upload/cpu ", service.WaitFor(" score=" + total + "&"));
            }
        }

        [Fact]
        public void CPUHistoryStaysEmptyUntilAFirstCPUScore()
        {
            // Saved so finally can put the shared static back for later tests.
            string best = FrmSettings.strHistoryCpuScores;
            var history = AllBenchScoreHistoryData.Instance.CPUScoreHistoryDetailData;
            // A row of all ones makes the history non-empty, so an empty view can only come from
            // the empty setting.
            var row = new ScoreHistoryDetailData(1, 1, 1, 1, 1, 1, 1, 1, 1);
            history.Add(row);
            try
            {
                // With an empty string the view stays empty even though the history has rows.
                FrmSettings.strHistoryCpuScores = "";
                using (var form = OpenCPU())
                {
                    var list = Get<ObjectListView>(form, "objectLVCPUHistory");
                    Assert.Equal(0, list.Items.Count);
                    // Once the setting is non-empty, clicking the label again refills the view
                    // with every history row.
                    FrmSettings.strHistoryCpuScores = "9";
                    Click(Get<Label>(form, "lCPUBench"));
                    Application.DoEvents();
                    Assert.Equal(history.Count, list.Items.Count);
                }
            }
            finally
            {
                // Removing the row and restoring the setting undoes both changes, even when an
                // assertion failed.
                history.Remove(row);
                FrmSettings.strHistoryCpuScores = best;
            }
        }
    }
}
