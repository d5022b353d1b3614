/*
 * Gathers static query methods that share no state. The string-returning methods return null for
 * every input, whether they take no arguments, a type and sub-type, or a disk serial, and the void
 * methods return at once. Callers get null from any of these queries and have to test for it
 * before parsing or showing the result. Each method is marked NoInlining, so the JIT keeps it as
 * its own call instead of folding its body into the caller.
 */
using System.Management;
using TestCEF;
using TestCEF.DrvDownload;
using TestCEF.Download;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data.SQLite;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TestCEF.Model
{
    internal class GetListJson
    {
        /// <summary>
        /// Has the (object sender, DoWorkEventArgs e) shape that a BackgroundWorker.DoWork handler
        /// needs. Because it is private, only code inside this class can attach it to that event,
        /// and it does nothing when run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DoWork(object sender, DoWorkEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetBlueToothInfo()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getDrvDownloading()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getDrvDownloaded()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getDownloading()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getDownloaded()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getBenchCPUStatus()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getSetting()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getOSInfo()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getUpDateFileDownloadStatus()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getBenchVideoStatus()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getBenchVideoDownloadStatus()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getBenchMemoryStatus()
        {
            return null;
        }

        /// <summary>
        /// Differs from getLocalDiskInfo(string) only in letter case and parameters. C# treats the
        /// two names as distinct methods, so a change to one leaves the other as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLocalDiskInfo()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetFirstLocalDiskInfo()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getBenchDiskStatus()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getFansListJson()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getCPUTempListJson()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getMBTempListJson()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getVGATempListJson()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getDriverTempListJson()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getHwardwareClass()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getHardwareListJsonItem()
        {
            return null;
        }

        /// <summary>
        /// iSmallType is optional with a default of 0, and the compiler copies that default into
        /// each call site, so changing it means rebuilding the callers. Neither argument affects
        /// the result: getHardwareListJson("x", 3) and getHardwareListJson("x") both return null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getHardwareListJson(string strType, int iSmallType = 0)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any strHDDSN, including a null or empty serial.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getLocalDiskInfo(string strHDDSN)
        {
            return null;
        }
    }
}
