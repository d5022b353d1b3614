/*
 * Measures memory copy bandwidth with a 512 MiB static buffer and a fresh 512 MiB array, reads
 * memory facts through Common, and posts memory scores. Each test warms both arrays with ten
 * untimed copies, fills the fresh array with random ints, then times ten copies and keeps the
 * fastest. The read test copies the fresh array into _buffer and the write test copies _buffer
 * into it, so a test run holds about 1 GiB of managed arrays at once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management;
using System.Windows.Forms;
using TestCSKin.Utils;
using TestCSKin.Model;
using System.Runtime.CompilerServices;

namespace TestCSKin.Bench
{
    class BenchMemory : Object
    {
        /// <summary>
        /// Created when the class is initialized and held for the rest of the process; both tests
        /// copy to or from it.
        /// </summary>
        private static byte[] _buffer = new byte[512*1024*1024];

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double MemoryReadTest()
        { 
            var a = new byte[512 * 1024 * 1024];
            // Ten untimed copies first read and write every byte of both arrays, so the timed loop
            // below works on memory that has already been touched.
            for (int i = 0; i < 10; i++)
            {
                Buffer.BlockCopy(a, 0, _buffer, 0, 512 * 1024 * 1024);             
            }          
            Random rnd = new Random();
            int[] ia = new int[256];
            // Fills a in 1024-byte blocks of 256 random ints; i * 256 * 4 is the block's offset,
            // so block 2 starts at byte 2048.
            for (int i = 0; i < a.Length / 1024; i++)
            {
                for (int j = 0; j < ia.GetLength(0); j++)
                {
                    ia[j] = rnd.Next();
                }

                Buffer.BlockCopy(ia, 0, a, i * 256 * 4, 1024);
            }
            Stopwatch st = new Stopwatch();
            //十次中最快的一次
            long clock = long.MaxValue;
            for (int i = 0; i < 10; i++)
            {
            st.Reset();
            st.Start();
            System.Array.Copy(a, 0, _buffer, 0, 512 * 1024 * 1024);     
            st.Stop();
            // ElapsedMilliseconds counts whole milliseconds, so a copy under 1 ms counts as 0.
            clock = Math.Min(clock, st.ElapsedMilliseconds);
            }

            // Result is 512 MiB divided by the fastest time, rounded to two places: 125 ms gives
            // 512 / 0.125 = 4096.00. A clock of 0 gives Infinity.
            double seconds = Convert.ToDouble(clock) / 1000.00;
            return Math.Round((512.00/ seconds),2);           
        }

        /// <summary>
        /// Mirror of MemoryReadTest with the copy direction reversed: _buffer is the source and the
        /// fresh array the destination, under the same warm-up, fastest-of-ten and 512 / seconds
        /// rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double MemoryWriteTest()
        {         
            var a = new byte[512 * 1024 * 1024];
            for (int i = 0; i < 10; i++)
            {
                Buffer.BlockCopy(_buffer, 0, a, 0, 512 * 1024 * 1024);
            }
            Random rnd = new Random();
            int[] ia = new int[256];
            for (int i = 0; i < a.Length / 1024; i++)
            {
                for (int j = 0; j < ia.GetLength(0); j++)
                {
                    ia[j] = rnd.Next();
                }

                Buffer.BlockCopy(ia, 0, a, i * 256 * 4, 1024);
            }
            Stopwatch st = new Stopwatch();
            //十次中最快的一次
            long clock = long.MaxValue;
            for (int i = 0; i < 10; i++)
            {
            st.Reset();
            st.Start();
            System.Array.Copy(_buffer, 0, a, 0, 512 * 1024 * 1024);   
            st.Stop();
            clock = Math.Min(clock, st.ElapsedMilliseconds);
            }

            double seconds = Convert.ToDouble(clock) / 1000.00;
            return Math.Round((512.00/ seconds),2);
        }

        /// <summary>
        /// Memory speed uses ASPI only when WMI gives a nonzero value: a WMI result that
        /// DoubleParse turns into 0 sets dMemoryHz to 0 without trying ASPI, and an ASPI result of
        /// 0 falls back to the WMI value. Manufacturer and channel count come from the first
        /// module, so an empty module list throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadMemoryInfo(out string strTotalMemory, out double dMemoryHz, out string strMemoryModuleManuf, out string strChannelCount)
        {
            List<MemoryModule> memoryModuleList = Common.GetMemoryModuleInfo();
            // One decimal place: 15.94 becomes "15.9".
            strTotalMemory = string.Format("{0:0.0}", Common.GetTotalMemory());
            double dWMemoryHz= Common.DoubleParse(Common.GetMemorySpeed_WMI(),0);
            if (dWMemoryHz == 0)
            {
                dMemoryHz = 0;
            }
            else
            {
                dMemoryHz = Common.GetMemorySpeed_ASPI();
                if (dMemoryHz == 0)
                {
                    dMemoryHz = dWMemoryHz;
                }
            }
            strMemoryModuleManuf = memoryModuleList[0].Manufacturer;
            strChannelCount = memoryModuleList[0].ChannelCount;
        }

        //write finished test scores to databases.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string InfocMemoryBench(double dTotalScore, double dMemoryReadBandWidth, double dMemoryWriteBandWidth, string strMemoryBrand, string strMemoryTotalSize, string strMemoryMHz, string strMemoryChannel)
        {
            // Builds and posts one score string; t3 is strMemoryMHz passed through
            // MyCommon.DoubleParse, while raminfo sends the raw text. Returns the machine number
            // on a positive reply, "" on failure, and null when the post succeeds but
            // GetMachineGuid gave nothing.
            string strSummaryResult = "score=" + dTotalScore + "&t1=" + dMemoryReadBandWidth+"&t2="+dMemoryWriteBandWidth+"&t3="+MyCommon.DoubleParse(strMemoryMHz, 0);

            strSummaryResult += "&totalRAM=" + strMemoryTotalSize + "&OEM=" + strMemoryBrand + "&raminfo=" + strMemoryMHz + "&channel=" + strMemoryChannel + "&opduration=" + MyCommon.EndTimeStr + "&opinetTime=" + MyCommon.GetDateTimeOfInternetSync() + "&opdateTime=" + DateTime.Now.ToString(); 

            string number = null;
            MyCommon.GetMachineGuid(ref number);
            if (number != null)
                strSummaryResult += "&number=" + number;

            string ip=null;
            MyCommon.GetFirstNetCardIpv4Addr(ref ip);
            strSummaryResult += "&ip=" + ip;

            // A null reply converts to 0 and so counts as failure; a non-numeric one throws
            // FormatException.
            if (Convert.ToInt16(MyCommon.http(MyCommon.c_strUploadResultOfMemory, "POST", strSummaryResult, "")) <= 0)
                number = "";

            return number;
        }
    }
}
