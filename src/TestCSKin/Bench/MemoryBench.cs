/*
 * Runs the memory read test, then the write test, and loads the memory details. It stores the
 * bandwidths in EnumData and their average as the memory score in FrmSettings, copies the results
 * into MyHardwareDetail, appends a row to the shared history and uploads. Each call adds another
 * history row.
 */
using System;
using TestCSKin.Bench;
using TestCSKin.Utils;

namespace TestCSKin
{
    /// <summary>
    /// 内存测试：读取和写入带宽，总分存入FrmSettings，带宽存入EnumData，结果存入MyHardwareDetail
    /// </summary>
    public class MemoryBench
    {
        public static readonly MemoryBench Instance = new MemoryBench();
        public static EnumData.EnumMemory EnumChoice;

        public bool useSSE2;
        public string BenchType = "Legacy";

        public void Start()
        {
            EnumData.dMemoryReadBandwidthMax = BenchMemory.MemoryReadTest();
            EnumData.dMemoryWriteBandwidthMax = BenchMemory.MemoryWriteTest();
            string strTotalMemory, strMemoryModuleManuf, strChannelCount;
            double dMemoryHz;
            BenchMemory.LoadMemoryInfo(out strTotalMemory, out dMemoryHz, out strMemoryModuleManuf, out strChannelCount);

            //总分：读取和写入带宽（MB/s）的平均值
            FrmSettings.nMemoryScore = (int)((EnumData.dMemoryReadBandwidthMax + EnumData.dMemoryWriteBandwidthMax) / 2);
            // The stored best is read with 0 as the fallback argument; a higher score replaces it.
            if (FrmSettings.nMemoryScore > MyCommon.DoubleParse(FrmSettings.strHistoryMemoryScores, 0))
                FrmSettings.strHistoryMemoryScores = FrmSettings.nMemoryScore.ToString();

            MyHardwareDetail.strMemoryTestTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            MyHardwareDetail.myMemoryTestResultEntity.QWSTestScore = FrmSettings.nMemoryScore.ToString();
            MyHardwareDetail.strMemoryTotalSize = strTotalMemory;
            MyHardwareDetail.strMemoryMHz = dMemoryHz.ToString();
            MyHardwareDetail.strMemoryBrand = strMemoryModuleManuf;
            MyHardwareDetail.strMemoryChannel = strChannelCount;

            // The row reuses the CPU history type with every CPU score 0, so IsIntSort is false
            // for it.
            ScoreHistoryDetailData row = new ScoreHistoryDetailData(0, 0, 0, 0, 0, 0, 0, 0, 0);
            row.MemoryReadBandwidthTotalValued = EnumData.dMemoryReadBandwidthMax;
            row.MemoryWriteBandwidthTotalValued = EnumData.dMemoryWriteBandwidthMax;
            row.MemoryScore = FrmSettings.nMemoryScore;
            row.MemoryTotalSize = strTotalMemory;
            row.MemoryMHz = MyHardwareDetail.strMemoryMHz;
            row.MemoryBrand = strMemoryModuleManuf;
            AllBenchScoreHistoryData.Instance.MemoryScoreHistoryDetailData.Add(row);

            // The upload receives the frequency as the string stored in MyHardwareDetail.
            BenchMemory.InfocMemoryBench(FrmSettings.nMemoryScore, EnumData.dMemoryReadBandwidthMax, EnumData.dMemoryWriteBandwidthMax,
                strMemoryModuleManuf, strTotalMemory, MyHardwareDetail.strMemoryMHz, strChannelCount);
        }

        //高性能模式：没有与完整测试不同的项目，运行同样的测试
        public void HPM()
        {
            Start();
        }
    }
}
