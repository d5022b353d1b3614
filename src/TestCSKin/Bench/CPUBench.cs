/*
 * Runs the CPU tests on the calling thread in a fixed order. Each score goes into the static
 * fields of EnumData, and each step reports one progress line to Worker. Afterwards a
 * single-thread score and a total are derived. The total is kept in FrmSettings as the current
 * score, and as the best score when it is higher, and then everything is uploaded. Because the
 * results live in shared static fields, a later run overwrites an earlier one.
 */
using System.ComponentModel;
using TestCSKin.Bench;
using TestCSKin.Utils;

namespace TestCSKin
{
    /// <summary>
    /// CPU测试：依次运行BenchCPU的各项测试，分数存入EnumData，总分存入FrmSettings
    /// </summary>
    public class CPUBench
    {
        public static readonly CPUBench Instance = new CPUBench();
        public static EnumData.EnumCPU EnumChoice;

        //报告进度的后台线程（由性能测试窗体设置）：每项测试一行记录
        public BackgroundWorker Worker;
        //本次单线程分数
        public int SingleScore;

        public void Start()
        {
            string strCPUName, strCPUCores, strCPUProcessorCount;
            BenchCPU.GetCPUInfo(out strCPUName, out strCPUCores, out strCPUProcessorCount);
            Log(0, "CPU：" + strCPUName + "，" + strCPUCores + "核" + strCPUProcessorCount + "线程");

            EnumData.nCPUSortScore = BenchCPU.IntSort();
            Log(20, "整数排序：" + EnumData.nCPUSortScore);
            EnumData.nCPUAESSingle = BenchCPU.ZipAESSingle();
            Log(35, "压缩+AES-256加密（单线程）：" + EnumData.nCPUAESSingle);
            EnumData.nCPUAESMulti = BenchCPU.ZipAESMulti();
            Log(50, "压缩+AES-256加密（多线程）：" + EnumData.nCPUAESMulti);
            BenchCPU.ZipUnZipSingle(out EnumData.nCPUZipSingle, out EnumData.nCPUUnZipSingle);
            Log(70, "压缩/解压（单线程）：" + EnumData.nCPUZipSingle + " / " + EnumData.nCPUUnZipSingle);
            BenchCPU.ZipUnZipMulti(out EnumData.nCPUZipMulti, out EnumData.nCPUUnZipMulti, out EnumData.nCPUZipMultiOK, out EnumData.nCPUUnZipMultiOK);
            Log(90, "压缩/解压（多线程）：" + EnumData.nCPUZipMulti + " / " + EnumData.nCPUUnZipMulti
                + "，校验通过：" + EnumData.nCPUZipMultiOK + " / " + EnumData.nCPUUnZipMultiOK);

            // The single-thread score is the sum of the three single-thread results, e.g. AES 1500
            // + zip 1200 + unzip 1300 = 4000.
            SingleScore = EnumData.nCPUAESSingle + EnumData.nCPUZipSingle + EnumData.nCPUUnZipSingle;
            // The total uses the verified multi-thread counts, not nCPUZipMulti or nCPUUnZipMulti,
            // e.g. sort 1000 + AES 5000 + 3000 + 4000 = 13000.
            int iTotal = EnumData.nCPUSortScore + EnumData.nCPUAESMulti + EnumData.nCPUZipMultiOK + EnumData.nCPUUnZipMultiOK;
            FrmSettings.strCpuScores = iTotal.ToString();
            // The stored best is read through MyCommon.DoubleParse with 0 as the fallback
            // argument; a higher total replaces both the best and the matrix best.
            if (iTotal > MyCommon.DoubleParse(FrmSettings.strHistoryCpuScores, 0))
                FrmSettings.strHistoryCpuScores = FrmSettings.strHistoryMatrixCpuScores = FrmSettings.strCpuScores;
            Log(95, "总分：" + iTotal + "，单线程：" + SingleScore);

            // The last argument is the total divided by the single-thread score, with the divisor
            // kept at 1 or more, e.g. 13000 / 4000 = 3.25.
            string number = BenchCPU.InfocCPUBench(EnumData.nCPUSortScore, EnumData.nCPUZipMulti, EnumData.nCPUUnZipMulti,
                EnumData.nCPUAESSingle, EnumData.nCPUAESMulti, EnumData.nCPUZipSingle, EnumData.nCPUUnZipSingle,
                EnumData.nCPUZipMultiOK, EnumData.nCPUUnZipMultiOK, iTotal, SingleScore, (float)iTotal / System.Math.Max(1, SingleScore));
            Log(100, string.IsNullOrEmpty(number) ? "成绩上传失败" : "成绩已上传");
        }

        /// <summary>
        /// Sends the line as a one-element array in the progress user state; with no Worker set,
        /// nothing is reported.
        /// </summary>
        private void Log(int percent, string line)
        {
            if (Worker != null)
                Worker.ReportProgress(percent, new string[] { line });
        }
    }
}
