/*
 * Checks the total game score that FrmPerformance's gaming section builds from the CPU, video,
 * memory and disk results. Each part is its score divided by its best in history, times its
 * weight. A part with no usable history is recorded as -1 and left out of the total. Each click on
 * the start button adds one row to the shared TotalGameScoreHistoryDetailData. The tests overwrite
 * static values on FrmSettings, EnumData and BenchDisk and put back their saved copies in finally
 * blocks; the tests that fake the settings also remove the row they add.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;
using CCWin.SkinControl;
using TestCSKin.Bench;
using Xunit;
using static TestCSKin.Tests.FormAccess;

namespace TestCSKin.Tests
{
    [Collection("Service")]
    public class GameTests
    {
        public GameTests(ServiceFixture service)
        {
        }

        /// <summary>
        /// Clicks a section's label, then pumps the queue once so whatever the click posted runs
        /// before the caller goes on.
        /// </summary>
        static void Open(FrmPerformance form, string label)
        {
            Click(Get<Label>(form, label));
            Application.DoEvents();
        }

        // Opens a part's section, starts its run and pumps until the worker ends.
        static void Run(FrmPerformance form, string part)
        {
            Open(form, "l" + part + "Bench");
            Get<SkinButton>(form, "btStartBenchMark" + part).PerformClick();
            Wait(Get<BackgroundWorker>(form, "backgroundWorker" + part));
        }

        // Opens the gaming section, clicks its start button and returns the history row it adds.
        static TotalGameScoreHistoryDetailData StartGame(FrmPerformance form)
        {
            // Works without pumping: the new row must already be in the history when PerformClick
            // returns.
            var history = AllBenchScoreHistoryData.Instance.TotalGameScoreHistoryDetailData;
            int rows = history.Count;
            Open(form, "label34");
            Get<SkinButton>(form, "btStartBenchMarkGame").PerformClick();
            Assert.Equal(rows + 1, history.Count);
            return (TotalGameScoreHistoryDetailData)history[rows];
        }

        static int Part(object score, string best, double rate)
        {
            return (int)(Convert.ToDouble(score) / Convert.ToDouble(best) * rate);
        }

        [Fact]
        public void AfterThePartRunsTheTotalIsTheirWeightedSum()
        {
            long testsize = BenchDisk.Testsize;
            // Uses the same small disk test size as DiskTests; the static value is restored in
            // finally.
            BenchDisk.Testsize = 16;
            try
            {
                using (var form = new FrmPerformance())
                {
                    form.Show();
                    Run(form, "CPU");
                    Run(form, "Disk");
                    Run(form, "Memory");
                    // The video section is opened here, and VideoTests.Run then carries out its
                    // run on the same form.
                    Open(form, "lVideoBench");
                    VideoTests.Run(form);

                    // The expected parts come from the static results the four runs left behind,
                    // read before StartGame computes its own.
                    int cpu = Part(FrmSettings.strCpuScores, FrmSettings.strHistoryMatrixCpuScores, EnumData.dGameCPURate);
                    int video = Part(FrmSettings.nVideoScore, FrmSettings.strHistoryVideoScores, EnumData.dGameVideoRate);
                    int memory = Part(FrmSettings.nMemoryScore, FrmSettings.strHistoryMemoryScores, EnumData.dGameMemoryRate);
                    int disk = Part(FrmSettings.nDiskScore, FrmSettings.strHistoryDiskScores, EnumData.dGameDiskRate);
                    var row = StartGame(form);
                    // Every part must be positive, so no part fell back to the no-history case.
                    Assert.True(cpu > 0 && video > 0 && memory > 0 && disk > 0);
                    // The score label and the new row must both hold the sum of the four truncated
                    // parts; the parts are truncated one by one before they are added.
                    Assert.Equal((cpu + video + memory + disk).ToString(), Get<Label>(form, "lGameScore").Text);
                    Assert.Equal(new[] { cpu + video + memory + disk, cpu, video, memory, disk },
                                 new[] { row.Score, row.CPUScore, row.VideoScore, row.MemoryScore, row.DiskScore });
                    Assert.Equal(AllBenchScoreHistoryData.Instance.TotalGameScoreHistoryDetailData.Count, Get<ObjectListView>(form, "objectLVGameHistory").Items.Count);
                    // The status labels show the raw results: the CPU string as stored, and the
                    // disk score as its decimal text.
                    Assert.Equal(FrmSettings.strCpuScores, Get<Label>(form, "lGameCPUStatus").Text);
                    Assert.Equal(FrmSettings.nDiskScore.ToString(), Get<Label>(form, "lGameDiskStatus").Text);
                }
            }
            finally
            {
                BenchDisk.Testsize = testsize;
            }
        }

        [Fact]
        public void BeforeAnyRunEachPartCountsAsHavingNoHistory()
        {
            var history = AllBenchScoreHistoryData.Instance.TotalGameScoreHistoryDetailData;
            int rows = history.Count;
            // Saves the four bests before clearing them, so finally can restore them.
            string[] best = { FrmSettings.strHistoryMatrixCpuScores, FrmSettings.strHistoryVideoScores, FrmSettings.strHistoryMemoryScores, FrmSettings.strHistoryDiskScores };
            FrmSettings.strHistoryMatrixCpuScores = FrmSettings.strHistoryVideoScores = FrmSettings.strHistoryMemoryScores = FrmSettings.strHistoryDiskScores = "";
            try
            {
                using (var form = new FrmPerformance())
                {
                    form.Show();
                    var row = StartGame(form);
                    // With every best cleared, each part is recorded as -1 and the total as 0.
                    Assert.Equal(new[] { 0, -1, -1, -1, -1 }, new[] { row.Score, row.CPUScore, row.VideoScore, row.MemoryScore, row.DiskScore });
                    Assert.Equal("0", Get<Label>(form, "lGameScore").Text);
                }
            }
            finally
            {
                // Leaves the shared history as it was.
                if (history.Count > rows)
                    history.RemoveAt(rows);
                // The bests are static and read by the other tests in the collection, so they are
                // put back even when an assertion has failed.
                FrmSettings.strHistoryMatrixCpuScores = best[0];
                FrmSettings.strHistoryVideoScores = best[1];
                FrmSettings.strHistoryMemoryScores = best[2];
                FrmSettings.strHistoryDiskScores = best[3];
            }
        }

        /// <summary>A part counts on its own weight and history (a best of 0 is none), is rescaled
        /// before the total, and the total leaves out the parts without a score.</summary>
        [Fact]
        public void EachPartCountsOnItsOwnWeightAndHistoryAndIsRescaledBeforeTheTotal()
        {
            var history = AllBenchScoreHistoryData.Instance.TotalGameScoreHistoryDetailData;
            int rows = history.Count;
            // kept holds the six string settings in the same order the finally block restores
            // them.
            string[] kept = { FrmSettings.strCpuScores, FrmSettings.strHistoryMatrixCpuScores, FrmSettings.strHistoryVideoScores, FrmSettings.strHistoryMemoryScores, FrmSettings.strHistoryDiskScores, FrmSettings.QuadeDorCpuRatio };
            double memoryRate = EnumData.dGameMemoryRate, cpuRatio = EnumData.dCpuRatio;
            // CPU scores 50 against a best of 100. Video and disk have a best of 0, and memory has
            // a best but a weight of 0, so only CPU is expected to count.
            FrmSettings.strCpuScores = "50";
            FrmSettings.strHistoryMatrixCpuScores = FrmSettings.strHistoryMemoryScores = "100";
            FrmSettings.strHistoryVideoScores = FrmSettings.strHistoryDiskScores = "0";
            // This ratio of 2 is what doubles the CPU part to the expected 30.
            FrmSettings.QuadeDorCpuRatio = "2";
            EnumData.dGameMemoryRate = 0;
            // Video and disk get a total rate of 5 and are still expected at -1, because their
            // best is 0.
            GameBench.Instance.VideoTotalRate = GameBench.Instance.DiskTotalRate = 5;
            try
            {
                using (var form = new FrmPerformance())
                {
                    form.Show();
                    var row = StartGame(form);
                    // CPU: 50 / 100 × 30, doubled by its ratio
                    Assert.Equal(new[] { 30, 30, -1, -1, -1 }, new[] { row.Score, row.CPUScore, row.VideoScore, row.MemoryScore, row.DiskScore });
                    // The label shows the same 30, since every other part is left out of the
                    // total.
                    Assert.Equal("30", Get<Label>(form, "lGameScore").Text);
                }
            }
            finally
            {
                if (history.Count > rows)
                    history.RemoveAt(rows);
                FrmSettings.strCpuScores = kept[0];
                FrmSettings.strHistoryMatrixCpuScores = kept[1];
                FrmSettings.strHistoryVideoScores = kept[2];
                FrmSettings.strHistoryMemoryScores = kept[3];
                FrmSettings.strHistoryDiskScores = kept[4];
                FrmSettings.QuadeDorCpuRatio = kept[5];
                EnumData.dGameMemoryRate = memoryRate;
                // dCpuRatio is saved and restored as well, so its value after this test matches
                // the one before it.
                EnumData.dCpuRatio = cpuRatio;
            }
        }
    }
}
