/*
 * Measures one drive. It selects the drive by letter and puts a test file and an access file in a
 * temporary folder on it. It then runs sequential, 4K and 64-thread 4K writes and reads, followed
 * by the access-time tests, in that order, all through the static state of BenchDisk. Each speed
 * comes from a BenchDisk timer or return value; the speeds are combined into read, write and total
 * scores, which are stored in FrmSettings and uploaded. Both files are deleted in a finally block,
 * even when a test throws.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using HDD.Configuration;
using TestCSKin.Bench;
using TestCSKin.Model;
using TestCSKin.Utils;

namespace TestCSKin
{
    /// <summary>
    /// 硬盘测试：在所选硬盘的临时文件夹里依次测顺序、4K、4K-64线程读写和访问时间，上传成绩，
    /// 最新和最好的总分存入FrmSettings
    /// </summary>
    public class DiskBench
    {
        public static readonly DiskBench Instance = new DiskBench();

        //报告进度的后台线程（由性能测试窗体设置）：每项测试后报告一次
        public BackgroundWorker Worker;
        //本次结果，依次为上传的 t1..t8：读写速度（MB/s）和访问时间（ms）
        public double SeqRead, SeqWrite, Read4K, Write4K, Read4K64, Write4K64, AccessRead, AccessWrite;
        //读取、写入分数和总分：顺序速度的十分之一加4K和4K-64线程速度
        public int ReadScore, WriteScore, TotalScore;

        public void Start(string strDrive)
        {
            // Clearing first means a run that fails midway leaves zeros, not the previous run's
            // numbers, in the fields it did not reach.
            SeqRead = SeqWrite = Read4K = Write4K = Read4K64 = Write4K64 = AccessRead = AccessWrite = 0;
            ReadScore = WriteScore = TotalScore = 0;
            // If no drive letter matches, BenchDisk.ld keeps the disk it held before.
            foreach (LogicalDisk disk in BenchDisk.LoadDiskInfo())
                if (disk.DriveLetter == strDrive)
                    BenchDisk.ld = disk;
            string folder = TempFolder(BenchDisk.ld);
            // The sequential, 4K and threaded tests share one file, and Async passes _threadPath
            // to every thread; the access tests use a separate file.
            BenchDisk.TestfilePath = BenchDisk._threadPath = Path.Combine(folder, "DiskBench.tmp");
            string accessPath = Path.Combine(folder, "Zugriff.tmp");
            BenchDisk.generate_random_array(BenchDisk.rnd_array);
            try
            {
                BenchDisk.write_file_seq(BenchDisk.TestfilePath, Worker);
                // Uses the time that _tempWatch holds after the preceding call, e.g. Testsize 1024
                // over 2 s gives 512.
                SeqWrite = BenchDisk.Testsize / BenchDisk._tempWatch.Elapsed.TotalSeconds;
                Report(10);
                BenchDisk.read_file_seq(BenchDisk.TestfilePath, Worker);
                SeqRead = BenchDisk.Testsize / BenchDisk._tempWatch.Elapsed.TotalSeconds;
                Report(20);
                //每毫秒的4K次数 → MB/s
                Write4K = BenchDisk.write_file_4k(BenchDisk.TestfilePath, Worker) * 1000 * 4 / 1024;
                Report(35);
                BenchDisk.read_file_4k(BenchDisk.TestfilePath, Worker);
                // This formula counts Testsize as a number of 4K reads, e.g. 1024 reads in 1 s
                // gives 1024 × 4 / 1024 / 1 = 4.
                Read4K = BenchDisk.Testsize * 4 / 1024.0 / BenchDisk._tempWatch.Elapsed.TotalSeconds;
                Report(50);
                Write4K64 = Async(BenchDisk.async_4k_write, BenchDisk._a4Kw);
                Report(65);
                Read4K64 = Async(BenchDisk.async_4k_read, BenchDisk._a4Kr);
                Report(80);
                //每毫秒写入的KB（4K一次）→ 每次的毫秒数
                AccessWrite = 4 / BenchDisk.write_access(accessPath);
                AccessRead = 4 / BenchDisk.read_access(accessPath);

                // Sequential speed counts only one tenth, e.g. 500 / 10 + 30 + 200 = 280, and the
                // sum is truncated to int.
                ReadScore = (int)(SeqRead / 10 + Read4K + Read4K64);
                WriteScore = (int)(SeqWrite / 10 + Write4K + Write4K64);
                TotalScore = ReadScore + WriteScore;
                FrmSettings.nDiskScore = TotalScore;
                // The stored best is read with 0 as the fallback argument; only a higher total
                // replaces it.
                if (TotalScore > MyCommon.DoubleParse(FrmSettings.strHistoryDiskScores, 0))
                    FrmSettings.strHistoryDiskScores = TotalScore.ToString();
                Report(90);
                BenchDisk.InfocDiskBench(ReadScore, WriteScore, TotalScore, SeqRead, SeqWrite, Read4K, Write4K, Read4K64, Write4K64, AccessRead, AccessWrite);
                Report(100);
            }
            finally
            {
                File.Delete(BenchDisk.TestfilePath);
                File.Delete(accessPath);
            }
        }

        //所选硬盘上的临时文件夹：系统的临时文件夹在这块硬盘上时用它，否则用硬盘的根目录
        private static string TempFolder(LogicalDisk disk)
        {
            // Among the drives whose letter begins TempPath, the one with the longest letter is
            // kept, so the most specific match wins.
            LogicalDisk tempDisk = null;
            foreach (LogicalDisk d in BenchDisk.LoadDiskInfo())
                if (ConstFileName.TempPath.StartsWith(d.DriveLetter) && (tempDisk == null || d.DriveLetter.Length > tempDisk.DriveLetter.Length))
                    tempDisk = d;
            // The temp path is used only when that drive is == the chosen one; otherwise the files
            // go to the drive's root.
            return tempDisk == disk ? ConstFileName.TempPath : disk.DriveLetter;
        }

        //64个线程同时读或写同一个测试文件，每个线程一块1KB；返回 MB/s
        private static double Async(ParameterizedThreadStart test, long[] ios)
        {
            // Creates one thread and one new timer per slot, so _asyncTimers must have at least
            // outstanding_threads entries.
            Thread[] threads = new Thread[BenchDisk.outstanding_threads];
            for (int i = 0; i < threads.Length; i++)
            {
                threads[i] = new Thread(test);
                BenchDisk._asyncTimers[i] = new HiWatchTimer();
            }
            for (int i = 0; i < threads.Length; i++)
            {
                // Each timer starts just before its thread, and the thread receives its index and
                // the shared file path.
                BenchDisk._asyncTimers[i].Start();
                threads[i].Start(new object[] { i, BenchDisk._threadPath });
            }
            long io = 0;
            double ms = 0;
            // Threads are joined in order. The time used is the slowest thread's, so the result is
            // all I/O divided by the longest duration.
            for (int i = 0; i < threads.Length; i++)
            {
                threads[i].Join();
                io += ios[i];
                ms = Math.Max(ms, BenchDisk._asyncTimers[i].Elapsed.TotalMilliseconds);
            }
            // Example: counts summing to 2048 with a slowest thread of 500 ms give 2048 / 1024 /
            // 0.5 = 4.
            return io / 1024.0 / (ms / 1000);
        }

        /// <summary>
        /// Reports only a percentage with no user state, and does nothing without Worker.
        /// </summary>
        private void Report(int percent)
        {
            if (Worker != null)
                Worker.ReportProgress(percent);
        }
    }
}
