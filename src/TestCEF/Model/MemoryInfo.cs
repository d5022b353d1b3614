/*
 * Declares a P/Invoke binding to kernel32's GlobalMemoryStatus, together with a sequential struct
 * of eight 32-bit fields (32 bytes) laid out in the order the native call fills them.
 */
using System.Runtime;
using System.Runtime.InteropServices;

namespace TestCEF.Model
{
    internal class MemoryInfo
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct MEMORY_INFO
        {
            public uint dwLength;
            public uint dwMemoryLoad;
            public uint dwTotalPhys;
            public uint dwAvailPhys;
            public uint dwTotalPageFile;
            public uint dwAvailPageFile;
            public uint dwTotalVirtual;
            public uint dwAvailVirtual;
        }

        /// <summary>
        /// The struct is passed by ref, so the native code writes its figures straight into the
        /// caller's variable instead of a copy.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GlobalMemoryStatus")]
        public static extern void GlobalMemoryStatus(ref MEMORY_INFO meminfo);
    }
}
