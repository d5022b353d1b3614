/*
 * Runs the disk benchmark in FrmPerformance, then checks what it shows, records, uploads and
 * leaves on disk. A second test checks the drive list from BenchDisk.LoadDiskInfo against
 * DriveInfo. The run test shrinks the static BenchDisk.Testsize and restores it in finally. Both
 * tests read the form's private controls through FormAccess and share the Service collection's
 * fixture, which receives the upload.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using CCWin.SkinControl;
using TestCSKin.Bench;
using TestCSKin.Model;
using Xunit;
using static TestCSKin.Tests.FormAccess;

namespace TestCSKin.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another and gives them a single shared
    /// ServiceFixture instance.
    /// </summary>
    [Collection("Service")]
    public class DiskTests
    {
        readonly ServiceFixture service;

        public DiskTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>How many of this process's open files are the given one (as /proc lists them).</summary>
        static int OpenHandles(string path)
        {
            // Lists this process's open descriptors with their targets after the arrow. Every line
            // containing the path counts, so a longer path that contains it would count too.
            var ls = Process.Start(new ProcessStartInfo("ls", "-l /proc/" + Process.GetCurrentProcess().Id + "/fd") { RedirectStandardOutput = true, UseShellExecute = false });
            return ls.StandardOutput.ReadToEnd().Split('\n').Count(l => l.Contains(path));
        }

        [Fact]
        public void DiskRunShowsSpeedsHistoryAndUploadsAndLeavesNoFile()
        {
            var history = AllBenchScoreHistoryData.Instance.DiskScoreHistoryDetailData;
            int rows = history.Count;
            long testsize = BenchDisk.Testsize;
            // Testsize is static, so this value stays in force for every run until the finally
            // block puts the saved one back.
            BenchDisk.Testsize = 16;
            try
            {
                using (var form = new FrmPerformance())
                {
                    form.Show();
                    Click(Get<Label>(form, "lDiskBench"));
                    var drives = Get<ComboBox>(form, "comboBox1");
                    Assert.Equal(BenchDisk.LoadDiskInfo().Count, drives.Items.Count);
                    Get<SkinButton>(form, "btStartBenchMarkDisk").PerformClick();
                    Wait(Get<BackgroundWorker>(form, "backgroundWorkerDisk"));

                    foreach (string label in new[] { "seq_read_label", "seq_write_label", "read_4k", "write_4k", "async_4k_r", "async_4k_w" })
                        Assert.True(double.Parse(Get<Label>(form, label).Text) > 0, label);
                    string score = Get<Label>(form, "score_value").Text;
                    Assert.True(int.Parse(score) > 0);
                    // The run must add exactly one history row, and its score and drive name must
                    // match the score label and the selected drive.
                    Assert.Equal(rows + 1, history.Count);
                    var row = (DiskScoreHistoryDetailData)history[rows];
                    Assert.Equal(new object[] { int.Parse(score), drives.SelectedItem }, new object[] { row.Score, row.DiskName });
                    Assert.Equal(history.Count, Get<ObjectListView>(form, "objectLVDiskHistory").Items.Count);
                    // The upload the fixture receives must carry the read, write and total scores
                    // as score1, score2 and score, in that order, and must have gone to
                    // upload/disk.
                    Assert.StartsWith("upload/disk ", service.WaitFor("&score1=" + Get<Label>(form, "read_score_value").Text + "&score2=" + Get<Label>(form, "write_score_value").Text + "&score=" + score + "&"));
                    // After the run, neither the test file nor a Zugriff.tmp beside it may remain,
                    // and this process may hold no descriptor on the test file.
                    Assert.False(File.Exists(BenchDisk.TestfilePath));
                    Assert.Equal(0, OpenHandles(BenchDisk.TestfilePath));
                    Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(BenchDisk.TestfilePath), "Zugriff.tmp")));
                }
            }
            finally
            {
                BenchDisk.Testsize = testsize;
            }
        }

        [Fact]
        public void LoadDiskInfoListsTheDrivesWithTheirSizes()
        {
            var disks = BenchDisk.LoadDiskInfo().Cast<LogicalDisk>().ToList();
            // The drive holding the temp folder must be listed; the test finds it by matching each
            // drive letter as a prefix of the temp path.
            Assert.Contains(disks, d => Path.GetTempPath().StartsWith(d.DriveLetter));
            foreach (var disk in disks)
            {
                Assert.Equal(new DriveInfo(disk.DriveLetter).TotalSize, disk.VolumeSize);
                Assert.True(disk.HDsize >= disk.VolumeSize && disk.ClusterSize > 0 && disk.FreeSpace > 0, disk.DriveLetter);
            }
        }
    }
}
