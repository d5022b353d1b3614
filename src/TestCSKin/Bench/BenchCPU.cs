/*
 * Runs CPU benchmarks that time an in-memory sort of random integers and Deflate compression,
 * decompression and compress-then-AES-256 encryption of a generated buffer, on one thread or on
 * one thread per logical processor. Every timed run goes through RunThreads or a Stopwatch, and
 * Score turns an amount of work and the elapsed milliseconds into an integer work-per-second
 * score. The multi-threaded zip test also counts how many threads decompressed back to the
 * original bytes, and scales its OK scores by that share. InfocCPUBench joins these scores with
 * CPU and machine details into one query string, posts it, and returns the machine GUID when the
 * upload succeeds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Security.Cryptography;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SystemInfoDLL.MyDevMgmtDLL;
using TestCSKin.Utils;

namespace TestCSKin.Bench
{
    /// <summary>
    /// CPU相关测试类
    /// </summary>
    internal class BenchCPU
    {
        //排序的整数个数，压缩和加密的数据大小
        private const int SortCount = 1000000;
        /// <summary>
        /// Size of the TestData buffer, 4,194,304 bytes; the compression scores divide byte counts
        /// by 10240, so one buffer counts as 409.6 units of work.
        /// </summary>
        private const int BufferSize = 4 * 1024 * 1024;

        /// <summary>
        /// 整形排序的测试
        /// </summary>
        public static int IntSort()
        {
            //分数：每秒排序的千个整数
            return Score(SortCount / 1000.0, BenchIntSort());
        }

        /// <summary>
        /// 辅助函数：整形排序调用
        /// </summary>
        private static int BenchIntSort()
        {
            Random rnd = new Random();
            int[] data = new int[SortCount];
            for (int i = 0; i < data.Length; i++)
                data[i] = rnd.Next();
            // Only Array.Sort is timed; filling the array with random values happens before the
            // Stopwatch starts.
            Stopwatch st = Stopwatch.StartNew();
            Array.Sort(data);
            st.Stop();
            // IntSort passes 1000 as the amount, so a sort taking 250 ms scores 1000 * 1000 / 250
            // = 4000.
            return (int)st.ElapsedMilliseconds;
        }

        /// <summary>
        /// ZIP AES 256多线程
        /// </summary>
        public static int ZipAESMulti()
        {
            byte[] data = TestData();
            int threads = Environment.ProcessorCount;
            // All threads read the same buffer and only write their own output; with 8 logical
            // processors the amount is 8 * 409.6 = 3276.8, so a 1600 ms run scores 2048.
            return Score(threads * BufferSize / 10240.0, RunThreads(threads, i => ZipAES(data)));
        }

        /// <summary>
        /// ZIP AES 256单线程
        /// </summary>
        public static int ZipAESSingle()
        {
            byte[] data = TestData();
            return Score(BufferSize / 10240.0, RunThreads(1, i => ZipAES(data)));
        }

        /// <summary>
        /// 集计Zip和UnZip(压缩和解压)多线程
        /// </summary>
        public static void ZipUnZipMulti(out int iScore_7zZipMulti, out int iScore_7zUnZipMulti, out int iScore_7zZipMultiOK, out int iScore_7zUnZipMultiOK)
        {
            byte[] data = TestData();
            int threads = Environment.ProcessorCount;
            byte[][] zipped = new byte[threads][];
            byte[][] unzipped = new byte[threads][];
            // Thread i decompresses zipped[i], so the zip phase must be complete before the unzip
            // phase starts; RunThreads joins every thread before it returns, which gives that
            // order.
            int zipTime = RunThreads(threads, i => zipped[i] = Zip(data));
            int unZipTime = RunThreads(threads, i => unzipped[i] = UnZip(zipped[i], data.Length));
            iScore_7zZipMulti = Score(threads * BufferSize / 10240.0, zipTime);
            iScore_7zUnZipMulti = Score(threads * BufferSize / 10240.0, unZipTime);
            //OK：只计解压后和原数据相同的线程
            int ok = 0;
            for (int i = 0; i < threads; i++)
                if (SameBytes(unzipped[i], data))
                    ok++;
            // Integer arithmetic scales each score by the share of threads that matched: a score
            // of 5000 with 7 of 8 threads OK gives 5000 * 7 / 8 = 4375; if all match, the OK
            // scores equal the raw ones.
            iScore_7zZipMultiOK = iScore_7zZipMulti * ok / threads;
            iScore_7zUnZipMultiOK = iScore_7zUnZipMulti * ok / threads;
        }

        /// <summary>
        /// 集计Zip和UnZip(压缩和解压)单线程
        /// </summary>
        public static void ZipUnZipSingle(out int iScore_7zZipSingle, out int iScore_7zUnZipSingle)
        {
            byte[] data = TestData();
            byte[] zipped = null;
            // zipped is captured by the lambda and assigned on the worker thread; the unzip run
            // reads it only after RunThreads has joined that thread. The decompressed bytes are
            // not compared with the original in this method.
            iScore_7zZipSingle = Score(BufferSize / 10240.0, RunThreads(1, i => zipped = Zip(data)));
            iScore_7zUnZipSingle = Score(BufferSize / 10240.0, RunThreads(1, i => UnZip(zipped, data.Length)));
        }

        /// <summary>
        ///  办公多核压缩测试
        /// </summary>
        public static void TestOfficeCPUZipUnZipMulti(out int iScore_7zZipMultiOK_Office, out int iScore_7zUnZipMultiOK_Office)
        {
            int iZip, iUnZip;
            // Runs the whole multi-threaded zip and unzip test and keeps only the two OK scores,
            // discarding the raw ones.
            ZipUnZipMulti(out iZip, out iUnZip, out iScore_7zZipMultiOK_Office, out iScore_7zUnZipMultiOK_Office);
        }

        /// <summary>
        ///  获得CPU名称、核心数和线程数
        /// </summary>
        /// <param name="strCPUName">CPU名称</param>
        /// <param name="strCPUCores">CPU核心数</param>
        /// <param name="strCPUProcessorCount">处理器的线程数，使用逻辑核心数</param>
        public static void GetCPUInfo(out string strCPUName, out string strCPUCores, out string strCPUProcessorCount)
        {
            CentreProcessUnit cpu = new CentreProcessUnit();
            strCPUName = cpu.GetCPUMode();
            strCPUCores = cpu.GetCores().ToString();
            strCPUProcessorCount = cpu.GetNumberofLogicalProcessors().ToString();
        }

        //write finished test scores to databases.
        public static string InfocCPUBench(int iScore_IntSort,
                                    int iScore_7zZipMulti, int iScore_7zUnZipMulti,
                                    int iScore_7zAESSingle, int iScore_7zAESMulti,
                                    int iScore_7zZipSingle, int iScore_7zUnZipSingle,
                                    int iScore_7zZipMultiOK, int iScore_7zUnZipMultiOK,
                                    int iScore_Total, int iScore_Single, float fMultiSingleRate)
        {
            string strCPUName, strCPUCores, strCPUProcessorCount;
            GetCPUInfo(out strCPUName, out strCPUCores, out strCPUProcessorCount);
            string strSummaryResult = "score=" + iScore_Total + "&score1=" + iScore_Single + "&rate=" + fMultiSingleRate + "&t1=" + iScore_IntSort + "&t2=" + iScore_7zZipMulti + "&t3=" + iScore_7zUnZipMulti + "&t4=" + iScore_7zAESSingle + "&t5=" + iScore_7zAESMulti + "&t6=" + iScore_7zZipSingle + "&t7=" + iScore_7zUnZipSingle + "&t8=" + iScore_7zZipMultiOK + "&t9=" + iScore_7zUnZipMultiOK;

            // EndTimeStr and the two time values are appended as they are returned, after the CPU
            // name and the core and thread counts.
            strSummaryResult += "&cpuname=" + strCPUName + "&cores=" + strCPUCores + "&threads=" + strCPUProcessorCount + "&opduration=" + MyCommon.EndTimeStr + "&opinetTime=" + MyCommon.GetDateTimeOfInternetSync() + "&opdateTime=" + DateTime.Now.ToString();

            string number = null;
            // When no machine GUID is found, number stays null and the number field is left out of
            // the posted string.
            MyCommon.GetMachineGuid(ref number);
            if (number != null)
                strSummaryResult += "&number=" + number;

            string ip = null;
            MyCommon.GetFirstNetCardIpv4Addr(ref ip);
            strSummaryResult += "&ip=" + ip;

            // The response is parsed as a 16-bit integer: zero or less turns the return value into
            // an empty string, and text that isn't a number makes Convert.ToInt16 throw to the
            // caller. The method returns the GUID on a positive response, "" on a non-positive
            // one, and null if no GUID was found and the response was positive.
            if (Convert.ToInt16(MyCommon.http(MyCommon.c_strUploadResultOfCPU, "POST", strSummaryResult, "")) <= 0)
                number = "";

            return number;
        }

        //分数：每秒处理的数量
        private static int Score(double amount, int milliseconds)
        {
            // Milliseconds are clamped to at least 1, so a run faster than the Stopwatch can
            // measure divides by 1 instead of 0; the cast truncates toward zero.
            return (int)(amount * 1000 / Math.Max(1, milliseconds));
        }

        //可压缩的测试数据（随机的字母）
        private static byte[] TestData()
        {
            Random rnd = new Random();
            byte[] data = new byte[BufferSize];
            for (int i = 0; i < data.Length; i++)
                data[i] = (byte)('a' + rnd.Next(16));
            return data;
        }

        //每个线程做一次work(线程号)，返回用时（毫秒）
        private static int RunThreads(int count, Action<int> work)
        {
            Thread[] threads = new Thread[count];
            // The Stopwatch starts before the threads are created, so the measured time includes
            // creating, starting and joining them, not only the work.
            Stopwatch st = Stopwatch.StartNew();
            for (int i = 0; i < count; i++)
            {
                // n copies the loop variable because a for-loop variable is shared by every lambda
                // created in the loop; without the copy a thread could see a later value of i,
                // even count itself.
                int n = i;
                threads[i] = new Thread(() => work(n));
                threads[i].Start();
            }
            foreach (Thread thread in threads)
                thread.Join();
            st.Stop();
            return (int)st.ElapsedMilliseconds;
        }

        private static byte[] Zip(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The DeflateStream is disposed before ToArray so its final compressed block is
                // written; disposing it also closes ms, and MemoryStream.ToArray still works on a
                // closed stream.
                using (DeflateStream zip = new DeflateStream(ms, CompressionMode.Compress))
                    zip.Write(data, 0, data.Length);
                return ms.ToArray();
            }
        }

        private static byte[] UnZip(byte[] zipped, int length)
        {
            byte[] data = new byte[length];
            using (DeflateStream unzip = new DeflateStream(new MemoryStream(zipped), CompressionMode.Decompress))
            {
                int read = 0, n;
                // Read may return fewer bytes than requested, so it loops until length bytes are
                // read or the stream ends; if it ends early, the rest of data stays zero and
                // SameBytes reports a mismatch.
                while (read < length && (n = unzip.Read(data, read, length - read)) > 0)
                    read += n;
            }
            return data;
        }

        //压缩后用AES-256加密
        private static byte[] ZipAES(byte[] data)
        {
            using (Aes aes = Aes.Create())
            {
                aes.KeySize = 256;
                // A new random 256-bit key and IV are made for each call, and compression happens
                // inside the call, so the timed score covers both steps. Aes defaults to CBC with
                // PKCS7 padding, so TransformFinalBlock encrypts the whole compressed buffer at
                // once; callers use only the time, not the ciphertext.
                aes.GenerateKey();
                aes.GenerateIV();
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] zipped = Zip(data);
                    return encryptor.TransformFinalBlock(zipped, 0, zipped.Length);
                }
            }
        }

        private static bool SameBytes(byte[] a, byte[] b)
        {
            // A length difference fails at once; otherwise bytes are compared in order and the
            // first difference returns false.
            if (a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i])
                    return false;
            return true;
        }
    }
}
