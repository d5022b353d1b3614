/*
 * Static store shared by the tests: the test classes write each CPU score and the memory
 * bandwidths here, next to the game weights, the part ratios and an accent color.
 */
using System.Drawing;

namespace TestCSKin
{
    /// <summary>
    /// 测试的常量和各项分数
    /// </summary>
    public static class EnumData
    {
        public enum EnumCPU
        {
            NoBack
        }

        public enum EnumMemory
        {
            NoBack
        }

        public static readonly Color blueQuadeDor = Color.FromArgb(0, 177, 231);

        //CPU各项分数
        public static int nCPUSortScore;
        public static int nCPUAESSingle;
        public static int nCPUAESMulti;
        public static int nCPUZipSingle;
        public static int nCPUUnZipSingle;
        public static int nCPUZipMulti;
        public static int nCPUZipMultiOK;
        public static int nCPUUnZipMulti;
        public static int nCPUUnZipMultiOK;

        //内存带宽最大值
        public static double dMemoryReadBandwidthMax;
        public static double dMemoryWriteBandwidthMax;

        //游戏性能各部件的权重（BenchGame.ProgressRate）
        public static double dGameCPURate = 30;
        public static double dGameVideoRate = 35;
        public static double dGameMemoryRate = 20;
        public static double dGameDiskRate = 15;

        //各部件分数的差值和比例
        public static double dTotalDiffer;
        /// <summary>
        /// All four ratios start at 1 and the difference starts at 0.
        /// </summary>
        public static double dCpuRatio = 1;
        public static double dMemRatio = 1;
        public static double dDdRatio = 1;
        public static double dGpuRatio = 1;
    }
}
