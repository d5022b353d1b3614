/*
 * History types for one program run. AllBenchScoreHistoryData keeps one shared instance with an
 * untyped ArrayList per test, and the detail classes are the rows that go into those lists. In
 * this code, MemoryBench adds ScoreHistoryDetailData rows to the memory list and VideoBench adds
 * VideoScoreHistoryDetailData rows to the video list. Each row's TestTime is the local time at
 * which the row was created, to the minute, as yyyy-MM-dd HH:mm text. Every list starts empty.
 */
using System;
using System.Collections;

namespace TestCSKin
{
    /// <summary>
    /// 本次运行的各项测试历史成绩
    /// </summary>
    public class AllBenchScoreHistoryData
    {
        public static readonly AllBenchScoreHistoryData Instance = new AllBenchScoreHistoryData();

        /// <summary>
        /// ArrayList stores plain objects, so readers must cast each entry to its list's row type.
        /// </summary>
        public ArrayList CPUScoreHistoryDetailData = new ArrayList();
        public ArrayList MemoryScoreHistoryDetailData = new ArrayList();
        public ArrayList VideoScoreHistoryDetailData = new ArrayList();
        public ArrayList DiskScoreHistoryDetailData = new ArrayList();
        public ArrayList TotalGameScoreHistoryDetailData = new ArrayList();
    }

    /// <summary>
    /// 一次CPU测试的各项分数
    /// </summary>
    public class ScoreHistoryDetailData
    {
        /// <summary>
        /// The nine CPU scores are copied as given; the memory properties stay at 0 or null until
        /// they are set.
        /// </summary>
        public ScoreHistoryDetailData(int iScore_IntSort, int iScore_7zAESSingle, int iScore_7zAESMulti,
            int iScore_7zZipSingle, int iScore_7zUnZipSingle, int iScore_7zZipMulti, int iScore_7zUnZipMulti,
            int iScore_7zZipMultiOK, int iScore_7zUnZipMultiOK)
        {
            // Minute precision: two rows created in the same minute get the same text.
            TestTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            IntSort = iScore_IntSort;
            AESSingle = iScore_7zAESSingle;
            AESMulti = iScore_7zAESMulti;
            ZipSingle = iScore_7zZipSingle;
            UnZipSingle = iScore_7zUnZipSingle;
            ZipMulti = iScore_7zZipMulti;
            UnZipMulti = iScore_7zUnZipMulti;
            ZipMultiOK = iScore_7zZipMultiOK;
            UnZipMultiOK = iScore_7zUnZipMultiOK;
        }

        public string TestTime { get; set; }
        public int IntSort { get; set; }
        public int AESSingle { get; set; }
        public int AESMulti { get; set; }
        public int ZipSingle { get; set; }
        public int UnZipSingle { get; set; }
        public int ZipMulti { get; set; }
        public int UnZipMulti { get; set; }
        public int ZipMultiOK { get; set; }
        public int UnZipMultiOK { get; set; }
        //排序测试有成绩
        public bool IsIntSort { get { return IntSort > 0; } }
        /// <summary>
        /// Read bandwidth, set by MemoryBench together with the write bandwidth below.
        /// </summary>
        public double MemoryReadBandwidthTotalValued { get; set; }
        //内存测试：写入带宽、总分和内存信息
        public double MemoryWriteBandwidthTotalValued { get; set; }
        public int MemoryScore { get; set; }
        public string MemoryTotalSize { get; set; }
        public string MemoryMHz { get; set; }
        public string MemoryBrand { get; set; }
    }

    /// <summary>
    /// 一次硬盘测试的分数和速度
    /// </summary>
    public class DiskScoreHistoryDetailData
    {
        /// <summary>
        /// The speed texts are stored as given, not parsed.
        /// </summary>
        public DiskScoreHistoryDetailData(int iScore, string strSeqReadWriteSpeed, string strRandomRead4kWriteSpeed, string strRandomRead4k64WriteSpeed, string strDiskName)
        {
            TestTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            Score = iScore;
            SeqReadWriteSpeed = strSeqReadWriteSpeed;
            RandomRead4kWriteSpeed = strRandomRead4kWriteSpeed;
            RandomRead4k64WriteSpeed = strRandomRead4k64WriteSpeed;
            DiskName = strDiskName;
        }

        public string TestTime { get; set; }
        public int Score { get; set; }
        //读/写速度（MB/s）
        public string SeqReadWriteSpeed { get; set; }
        public string RandomRead4kWriteSpeed { get; set; }
        public string RandomRead4k64WriteSpeed { get; set; }
        public string DiskName { get; set; }
    }

    public class VideoScoreHistoryDetailData
    {
        public int Score { get; set; }
        /// <summary>
        /// This row has no constructor; the property initializer sets the time when the object is
        /// created.
        /// </summary>
        public string TestTime { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
        public double FPS { get; set; }
        public string VideoModel { get; set; }
        public string VideoChipset { get; set; }
    }

    /// <summary>
    /// 一次游戏性能测试的总分和各部件分数
    /// </summary>
    public class TotalGameScoreHistoryDetailData
    {
        /// <summary>
        /// All five scores are copied as given; Score is not computed from the parts.
        /// </summary>
        public TotalGameScoreHistoryDetailData(int iScore, int iCPUScore, int iVideoScore, int iMemoryScore, int iDiskScore)
        {
            TestTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            Score = iScore;
            CPUScore = iCPUScore;
            VideoScore = iVideoScore;
            MemoryScore = iMemoryScore;
            DiskScore = iDiskScore;
        }

        public string TestTime { get; set; }
        public int Score { get; set; }
        public int CPUScore { get; set; }
        public int VideoScore { get; set; }
        public int MemoryScore { get; set; }
        public int DiskScore { get; set; }
    }
}
