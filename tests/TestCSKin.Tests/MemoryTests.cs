/*
 * Runs the memory benchmark in FrmPerformance. It checks the bandwidth and score labels against
 * the history row, the saved result list and the upload the shared fixture receives. A second test
 * checks the total-memory label against /proc/meminfo. OpenMemory returns a shown form with the
 * memory section opened, and the caller disposes it.
 */
using System;
using System.ComponentModel;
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
    public class MemoryTests
    {
        readonly ServiceFixture service;

        public MemoryTests(ServiceFixture service)
        {
            this.service = service;
        }

        static FrmPerformance OpenMemory()
        {
            var form = new FrmPerformance();
            form.Show();
            Click(Get<Label>(form, "lMemoryBench"));
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void MemoryRunShowsBandwidthsScoreHistoryResultsAndUploads()
        {
            var history = AllBenchScoreHistoryData.Instance.MemoryScoreHistoryDetailData;
            int rows = history.Count;
            using (var form = OpenMemory())
            {
                Get<SkinButton>(form, "btStartBenchMarkMemory").PerformClick();
                // The memory run is given 180 seconds instead of Wait's default of 120.
                Wait(Get<BackgroundWorker>(form, "backgroundWorkerMemory"), 180);

                double read = double.Parse(Get<Label>(form, "lBenchMemory_Read").Text);
                Assert.True(read > 0 && double.Parse(Get<Label>(form, "lBenchMemory_Write").Text) > 0);
                string score = Get<Label>(form, "lBenchMemoryTotalScore").Text;
                Assert.True(int.Parse(score) > 0);
                Assert.Equal(rows + 1, history.Count);
                // The new history row must hold a read bandwidth equal to the label's parsed
                // value.
                Assert.Equal(read, ((ScoreHistoryDetailData)history[rows]).MemoryReadBandwidthTotalValued);
                Assert.Equal(history.Count, Get<ObjectListView>(form, "objectLVMemoryHistory").Items.Count);
                // The first entry of MyScoreMemoryHistory must be this run, with the same score
                // and memory brand as the labels.
                var result = MyScoreMemoryHistory.GetMyScoreHistoryInfo()[0];
                Assert.Equal(new[] { score, Get<Label>(form, "lMemoryBrand").Text }, new[] { result.TotalScore, result.MemoryBrand });
                // The upload must carry the score and the read bandwidth as t1, with the bandwidth
                // written the way double's ToString gives it here.
                Assert.StartsWith("upload/memory ", service.WaitFor(" score=" + score + "&t1=" + read + "&"));
            }
        }

        [Fact]
        public void MemorySectionShowsThisMachinesTotalMemory()
        {
            string line = File.ReadAllLines("/proc/meminfo").First(l => l.StartsWith("MemTotal:"));
            // MemTotal is in kB, so dividing by 1024² gives GB. For example, 8,000,000 kB gives
            // 7.63, and the label must read 7.6 GB.
            double gb = long.Parse(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]) / (1024.0 * 1024);
            using (var form = OpenMemory())
            {
                Assert.Equal(string.Format("{0:0.0} GB", gb), Get<Label>(form, "lMemTotalSize").Text);
                // Its bar's timer comes to rest.
                Pump(() => !form.timerProgressBarMemory.Enabled);
                // Pump gives up after 5 seconds, so this fails if the timer is still running by
                // then.
                Assert.False(form.timerProgressBarMemory.Enabled);
            }
        }
    }
}
