/*
 * Holds the settings and scores as static fields shared by the test classes. The CPU total and
 * every history value are strings that are compared after parsing, while the current video, memory
 * and disk scores are ints.
 */
namespace TestCSKin
{
    public enum EnumBenchMarkMode
    {
        Classic
    }

    /// <summary>
    /// 测试的设置和各项成绩（本次和历史最好）
    /// </summary>
    public static class FrmSettings
    {
        public static string cFontName = "Microsoft YaHei";
        public static EnumBenchMarkMode eBenchMarkMode = EnumBenchMarkMode.Classic;

        //CPU：本次总分，历史最好成绩
        public static string strCpuScores = "";
        /// <summary>
        /// Empty until a first higher score is stored.
        /// </summary>
        public static string strHistoryCpuScores = "";
        public static string strHistoryMatrixCpuScores = "";

        //显卡、内存、硬盘：本次成绩，历史最好成绩
        public static int nVideoScore;
        public static string strHistoryVideoScores = "";
        public static int nMemoryScore;
        public static string strHistoryMemoryScores = "";
        public static int nDiskScore;
        public static string strHistoryDiskScores = "";

        //各部件的得分比例（空为不调整）
        public static string QuadeDorCpuRatio = "";
        public static string QuadeDorMemoryRatio = "";
        public static string QuadeDorDiskRatio = "";
        public static string QuadeDorVideoRatio = "";
    }
}
