using System.Management;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TestCSKin.Bench
{
    /// <summary>
    /// CPU相关测试类
    /// </summary>
    internal class BenchCPU
    {
        /// <summary>
        /// 整形排序的测试
        /// </summary>
        public static int IntSort()
        {
            // All scoring methods here return zero or empty values, so any total built from them
            // comes to 0.
            return 0;
        }

        /// <summary>
        /// 辅助函数：整形排序调用
        /// </summary>
        private static int BenchIntSort()
        {
            return 0;
        }

        /// <summary>
        /// ZIP AES 256多线程
        /// </summary>
        public static int ZipAESMulti()
        {
            return 0;
        }

        /// <summary>
        /// ZIP AES 256单线程
        /// </summary>
        public static int ZipAESSingle()
        {
            return 0;
        }

        /// <summary>
        /// 集计Zip和UnZip(压缩和解压)多线程
        /// </summary>
        public static void ZipUnZipMulti(out int iScore_7zZipMulti, out int iScore_7zUnZipMulti, out int iScore_7zZipMultiOK, out int iScore_7zUnZipMultiOK)
        {
            // Every out parameter has to be assigned before the method returns, so each one is set
            // to zero even though no test runs.
            iScore_7zZipMulti = 0;
            iScore_7zUnZipMulti = 0;
            iScore_7zZipMultiOK = 0;
            iScore_7zUnZipMultiOK = 0;
        }

        /// <summary>
        /// 集计Zip和UnZip(压缩和解压)单线程
        /// </summary>
        public static void ZipUnZipSingle(out int iScore_7zZipSingle, out int iScore_7zUnZipSingle)
        {
            iScore_7zZipSingle = 0;
            iScore_7zUnZipSingle = 0;
        }

        /// <summary>
        ///  办公多核压缩测试
        /// </summary>
        public static void TestOfficeCPUZipUnZipMulti(out int iScore_7zZipMultiOK_Office, out int iScore_7zUnZipMultiOK_Office)
        {
            iScore_7zZipMultiOK_Office = 0;
            iScore_7zUnZipMultiOK_Office = 0;
        }

        /// <summary>
        ///  获得CPU名称、核心数和线程数
        /// </summary>
        /// <param name="strCPUName">CPU名称</param>
        /// <param name="strCPUCores">CPU核心数</param>
        /// <param name="strCPUProcessorCount">处理器的线程数，使用逻辑核心数</param>
        public static void GetCPUInfo(out string strCPUName, out string strCPUCores, out string strCPUProcessorCount)
        {
            // Empty strings are returned rather than null, so callers can show them without a null
            // check.
            strCPUName = "";
            strCPUCores = "";
            strCPUProcessorCount = "";
        }

        /// <summary>
        /// This currently returns null, so callers must handle null before using the result as a
        /// report string.
        /// </summary>
        public static string InfocCPUBench(int iScore_IntSort,
                                    int iScore_7zZipMulti, int iScore_7zUnZipMulti,
                                    int iScore_7zAESSingle, int iScore_7zAESMulti,
                                    int iScore_7zZipSingle, int iScore_7zUnZipSingle,
                                    int iScore_7zZipMultiOK, int iScore_7zUnZipMultiOK,
                                    int iScore_Total, int iScore_Single, float fMultiSingleRate)
        {
            // The arguments, including fMultiSingleRate, are ignored.
            return null;
        }
    }
}
