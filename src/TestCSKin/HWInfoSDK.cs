/*
 * Declares P/Invoke bindings for a native library built as Base.dll and Basex64.dll. It also binds
 * kernel32's LoadLibrary, GetProcAddress and FreeLibrary, and keeps a static slot for a module
 * handle. Each native entry point is imported twice under the same EntryPoint: a private _x86
 * method bound to Base.dll and a private _x64 method bound to Basex64.dll. Each pair is fronted by
 * a public static method with the bare name and the same parameters. The public methods shown
 * return a fixed value (0, true or nothing) and read none of their arguments, so no call reaches
 * either library through them.
 */
using System;
using System.Management;
using System.Runtime.InteropServices;

namespace TestCSKin
{
    /// <summary>
    /// Every member is static, so callers reach them as HWInfoSDK.Name without constructing an
    /// instance.
    /// </summary>
    class HWInfoSDK
    {
        /// <summary>
        /// With no CharSet given, strings marshal as ANSI. Kernel32 has no export spelled exactly
        /// LoadLibrary, so the runtime falls back to LoadLibraryA. The returned handle is
        /// IntPtr.Zero when loading fails.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
        static extern IntPtr LoadLibrary(string path);
        /// <summary>
        /// GetProcAddress takes only an ANSI name, which matches the default string marshaling
        /// here; it yields IntPtr.Zero when lib has no export called funcName.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
        static extern IntPtr GetProcAddress(IntPtr lib, string funcName);
        /// <summary>
        /// The bool result is marshaled from the 4-byte Win32 BOOL; nonzero means the module
        /// reference was released.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        static extern bool FreeLibrary(IntPtr lib);
        /// <summary>
        /// Process-wide holder for one module handle with no locking, so concurrent setters race
        /// and the last write wins.
        /// </summary>
        public static class HwInfoSDKInitHmodule
        {
            /// <summary>
            /// Holds IntPtr.Zero until a caller assigns Hmodule.
            /// </summary>
            static IntPtr m_hModule;
            public static IntPtr Hmodule
            {
                get
                {
                    return m_hModule;
                }
                set
                {
                    m_hModule = value;
                }
            }
        }
        //common
        [DllImport("Base.dll", EntryPoint = "DeInit")]
        private extern static int DeInit_x86();
        /// <summary>
        /// DllImport binds lazily: a DLL is located and loaded only on the first call to one of its
        /// methods, so declaring both builds side by side does not fail when one file is absent.
        /// Calling a missing DLL throws DllNotFoundException, and calling the build whose bitness
        /// does not match the process throws BadImageFormatException.
        /// </summary>
        [DllImport("Basex64.dll", EntryPoint = "DeInit")]
        private extern static int DeInit_x64();
        /// <summary>
        /// Returns 0 and loads neither Base.dll nor Basex64.dll.
        /// </summary>
        public static int DeInit() { return 0; }
        //Cpu
        [DllImport("Base.dll", EntryPoint = "A0x01")]
        private extern static void A0x01_x86(int iCpu);
        [DllImport("Basex64.dll", EntryPoint = "A0x01")]
        private extern static void A0x01_x64(int iCpu);
        /// <summary>
        /// Empty body: iCpu is accepted but has no effect.
        /// </summary>
        public static void A0x01(int iCpu) { }
        [DllImport("Base.dll", EntryPoint = "A0x02")]
        private static extern bool A0x02_x86(int iCpu, byte[] buf, int buf_sz);
        /// <summary>
        /// A byte[] is blittable, so it is pinned and passed as a pointer to its first element, and
        /// native writes land in the caller's array. buf_sz is the only bound the native side sees,
        /// so it must not exceed buf.Length.
        /// </summary>
        [DllImport("Basex64.dll", EntryPoint = "A0x02")]
        private extern static bool A0x02_x64(int iCpu, byte[] buf, int buf_sz);
        /// <summary>
        /// Returns nothing, unlike the bool the imports declare, and leaves buf unchanged.
        /// </summary>
        public static void A0x02(int iCpu, byte[] buf, int buf_sz) { }
        [DllImport("Base.dll", EntryPoint = "A0x03")]
        private extern static int A0x03_x86(int iCpu);
        [DllImport("Basex64.dll", EntryPoint = "A0x03")]
        private extern static int A0x03_x64(int iCpu);
        public static int A0x03(int iCpu) { return 0; }
        [DllImport("Base.dll", EntryPoint = "A0x04")]
        private extern static double A0x04_x86(int iCpu, int iCpuCore);
        /// <summary>
        /// double maps directly to the native 8-byte floating-point return; iCpuCore is passed by
        /// value after iCpu.
        /// </summary>
        [DllImport("Basex64.dll", EntryPoint = "A0x04")]
        private extern static double A0x04_x64(int iCpu, int iCpuCore);
        /// <summary>
        /// Returns 0.0 for every iCpu and iCpuCore pair.
        /// </summary>
        public static double A0x04(int iCpu, int iCpuCore) { return 0; }
        [DllImport("Base.dll", EntryPoint = "A0x05")]
        private extern static bool A0x05_x86(int iCpu, byte[] buf, int buf_sz);
        /// <summary>
        /// A bool return is read as a 4-byte Win32 BOOL by default, so the native export must
        /// return a 32-bit value for the result to be read correctly.
        /// </summary>
        [DllImport("Basex64.dll", EntryPoint = "A0x05")]
        private extern static bool A0x05_x64(int iCpu, byte[] buf, int buf_sz);
        /// <summary>
        /// Reports true without filling buf, so a caller that checks the result and then parses buf
        /// reads whatever the array already held, all zeros for a freshly allocated array.
        /// </summary>
        public static bool A0x05(int iCpu, byte[] buf, int buf_sz) { return true; }
        //Mobo
        [DllImport("Base.dll", EntryPoint = "B0x01")]
        private extern static bool B0x01_x86(byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "B0x01")]
        private extern static bool B0x01_x64(byte[] buf, int buf_sz);
        /// <summary>
        /// Same fixed true result as the other buffer methods; buf keeps its prior contents.
        /// </summary>
        public static bool B0x01(byte[] buf, int buf_sz) { return true; }
        [DllImport("Base.dll", EntryPoint = "B0x02")]
        private extern static bool B0x02_x86(byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "B0x02")]
        private extern static bool B0x02_x64(byte[] buf, int buf_sz);
        public static bool B0x02(byte[] buf, int buf_sz) { return true; }
        //Memory
        [DllImport("Base.dll", EntryPoint = "C0x01")]
        private extern static UInt32 C0x01_x86();
        /// <summary>
        /// UInt32 maps to a native unsigned 32-bit return, so values above 2147483647 stay positive
        /// instead of wrapping negative as they would in an int.
        /// </summary>
        [DllImport("Basex64.dll", EntryPoint = "C0x01")]
        private extern static UInt32 C0x01_x64();
        public static UInt32 C0x01() { return 0; }

        [DllImport("Base.dll", EntryPoint = "C0x02")]
        private extern static double C0x02_x86();
        [DllImport("Basex64.dll", EntryPoint = "C0x02")]
        private extern static double C0x02_x64();
        public static double C0x02() { return 0; }

        [DllImport("Base.dll", EntryPoint = "C0x03")]
        private extern static bool C0x03_x86(byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "C0x03")]
        private extern static bool C0x03_x64(byte[] buf, int buf_sz);
        public static bool C0x03(byte[] buf, int buf_sz) { return true; }
        [DllImport("Base.dll", EntryPoint = "C0x04")]
        private extern static int C0x04_x86();
        [DllImport("Basex64.dll", EntryPoint = "C0x04")]
        private extern static int C0x04_x64();
        public static int C0x04() { return 0; }
        [DllImport("Base.dll", EntryPoint = "C0x05")]
        private extern static bool C0x05_x86(int iModule, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "C0x05")]
        private extern static bool C0x05_x64(int iModule, byte[] buf, int buf_sz);
        /// <summary>
        /// iModule is passed by value and ignored here; buf is left exactly as the caller supplied
        /// it.
        /// </summary>
        public static bool C0x05(int iModule, byte[] buf, int buf_sz) { return true; }
        [DllImport("Base.dll", EntryPoint = "C0x06")]
        private extern static bool C0x06_x86(int iModule, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "C0x06")]
        private extern static bool C0x06_x64(int iModule, byte[] buf, int buf_sz);
        public static bool C0x06(int iModule, byte[] buf, int buf_sz) { return true; }
        //GPU
        [DllImport("Base.dll", EntryPoint = "D0x01")]
        private extern static bool D0x01_x86(int iGPU, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "D0x01")]
        private extern static bool D0x01_x64(int iGPU, byte[] buf, int buf_sz);
        public static bool D0x01(int iGPU, byte[] buf, int buf_sz) { return true; }
        [DllImport("Base.dll", EntryPoint = "D0x02")]
        private extern static bool D0x02_x86(int iGPU, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "D0x02")]
        private extern static bool D0x02_x64(int iGPU, byte[] buf, int buf_sz);
        public static bool D0x02(int iGPU, byte[] buf, int buf_sz) { return true; }
        [DllImport("Base.dll", EntryPoint = "D0x03")]
        private extern static UInt32 D0x03_x86(int iGPU);
        [DllImport("Basex64.dll", EntryPoint = "D0x03")]
        private extern static UInt32 D0x03_x64(int iGPU);
        public static UInt32 D0x03(int iGPU) { return 0; }
        [DllImport("Base.dll", EntryPoint = "D0x04")]
        private extern static double D0x04_x86(int iGPU);
        [DllImport("Basex64.dll", EntryPoint = "D0x04")]
        private extern static double D0x04_x64(int iGPU);
        public static double D0x04(int iGPU) { return 0; }
        [DllImport("Base.dll", EntryPoint = "D0x05")]
        private extern static double D0x05_x86(int iGPU);
        [DllImport("Basex64.dll", EntryPoint = "D0x05")]
        private extern static double D0x05_x64(int iGPU);
        public static double D0x05(int iGPU) { return 0; }
        [DllImport("Base.dll", EntryPoint = "D0x06")]
        private extern static bool D0x06_x86(int iGPU, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "D0x06")]
        private extern static bool D0x06_x64(int iGPU, byte[] buf, int buf_sz);
        public static bool D0x06(int iGPU, byte[] buf, int buf_sz) { return true; }
        //drive
        [DllImport("Base.dll", EntryPoint = "E0x01")]
        private extern static bool E0x01_x86(int iDrive, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "E0x01")]
        private extern static bool E0x01_x64(int iDrive, byte[] buf, int buf_sz);
        public static bool E0x01(int iDrive, byte[] buf, int buf_sz) { return true; }

        [DllImport("Base.dll", EntryPoint = "E0x02")]
        private extern static UInt64 E0x02_x86(int iDrive);
        /// <summary>
        /// UInt64 keeps the full unsigned 64-bit native return; on x86 it comes back split across
        /// two registers, which the runtime reassembles.
        /// </summary>
        [DllImport("Basex64.dll", EntryPoint = "E0x02")]
        private extern static UInt64 E0x02_x64(int iDrive);
        /// <summary>
        /// Returns 0UL for every iDrive.
        /// </summary>
        public static UInt64 E0x02(int iDrive) { return 0; }
        [DllImport("Base.dll", EntryPoint = "E0x03")]
        private extern static int E0x03_x86(int iDrive);
        [DllImport("Basex64.dll", EntryPoint = "E0x03")]
        private extern static int E0x03_x64(int iDrive);
        public static int E0x03(int iDrive) { return 0; }
        [DllImport("Base.dll", EntryPoint = "E0x04")]
        private extern static bool E0x04_x86(int iDrive, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "E0x04")]
        private extern static bool E0x04_x64(int iDrive, byte[] buf, int buf_sz);
        public static bool E0x04(int iDrive, byte[] buf, int buf_sz) { return true; }
        //Network
        [DllImport("Base.dll", EntryPoint = "F0x01")]
        private extern static bool F0x01_x86(int iAdapter, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "F0x01")]
        private extern static bool F0x01_x64(int iAdapter, byte[] buf, int buf_sz);
        public static bool F0x01(int iAdapter, byte[] buf, int buf_sz) { return true; }
        [DllImport("Base.dll", EntryPoint = "F0x02")]
        private extern static bool F0x02_x86(int iAdapter, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "F0x02")]
        private extern static bool F0x02_x64(int iAdapter, byte[] buf, int buf_sz);
        public static bool F0x02(int iAdapter, byte[] buf, int buf_sz) { return true; }
        //Display Adapter
        [DllImport("Base.dll", EntryPoint = "G0x01")]
        private extern static bool G0x01_x86(int iAdapter, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "G0x01")]
        private extern static bool G0x01_x64(int iAdapter, byte[] buf, int buf_sz);
        public static bool G0x01(int iAdapter, byte[] buf, int buf_sz) { return true; }
        //Monitor
        [DllImport("Base.dll", EntryPoint = "H0x01")]
        private extern static bool H0x01_x86(int iMonitor, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "H0x01")]
        private extern static bool H0x01_x64(int iMonitor, byte[] buf, int buf_sz);
        public static bool H0x01(int iMonitor, byte[] buf, int buf_sz) { return true; }
        [DllImport("Base.dll", EntryPoint = "H0x02")]
        private extern static bool H0x02_x86(int iMonitor, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "H0x02")]
        private extern static bool H0x02_x64(int iMonitor, byte[] buf, int buf_sz);
        public static bool H0x02(int iMonitor, byte[] buf, int buf_sz) { return true; }
        //System Info
        [DllImport("Base.dll", EntryPoint = "I0x01")]
        private extern static bool I0x01_x86(byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "I0x01")]
        private extern static bool I0x01_x64(byte[] buf, int buf_sz);
        public static bool I0x01(byte[] buf, int buf_sz) { return true; }
        [DllImport("Base.dll", EntryPoint = "I0x02")]
        private extern static bool I0x02_x86(byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "I0x02")]
        private extern static bool I0x02_x64(byte[] buf, int buf_sz);
        public static bool I0x02(byte[] buf, int buf_sz) { return true; }
        [DllImport("Base.dll", EntryPoint = "I0x03")]
        private extern static bool I0x03_x86(byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "I0x03")]
        private extern static bool I0x03_x64(byte[] buf, int buf_sz);
        public static bool I0x03(byte[] buf, int buf_sz) { return true; }
        //Battery
        [DllImport("Base.dll", EntryPoint = "Z0x01")]
        private extern static int Z0x01_x86(byte[] buf, ref int buf_sz);
        /// <summary>
        /// ref int passes a pointer to the caller's variable, so the native side both reads buf_sz
        /// and may overwrite it, and the caller sees the new value after the call. The int return
        /// is separate from that size.
        /// </summary>
        [DllImport("Basex64.dll", EntryPoint = "Z0x01")]
        private extern static int Z0x01_x64(byte[] buf, ref int buf_sz);
        /// <summary>
        /// Leaves buf_sz as passed and returns 0, so a caller reading buf_sz afterwards sees its
        /// own input: 256 in, 256 out.
        /// </summary>
        public static int Z0x01(byte[] buf, ref int buf_sz) { return 0; }
        [DllImport("Base.dll", EntryPoint = "Z0x02")]
        private extern static int Z0x02_x86(byte[] buf, ref int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "Z0x02")]
        private extern static int Z0x02_x64(byte[] buf, ref int buf_sz);
        public static int Z0x02(byte[] buf, ref int buf_sz) { return 0; }
        //function
        [DllImport("Base.dll", EntryPoint = "F0x001")]
        private extern static int F0x001_x86(byte[] Oldbuf, byte[] Newbuf, int Oldbuf_sz);
        /// <summary>
        /// Only Oldbuf has a size parameter. The native side receives Newbuf as a bare pointer with
        /// no length, so Newbuf must be at least as large as whatever the export writes into it.
        /// </summary>
        [DllImport("Basex64.dll", EntryPoint = "F0x001")]
        private extern static int F0x001_x64(byte[] Oldbuf, byte[] Newbuf, int Oldbuf_sz);
        /// <summary>
        /// Returns 0 and leaves both Oldbuf and Newbuf unchanged.
        /// </summary>
        public static int F0x001(byte[] Oldbuf, byte[] Newbuf, int Oldbuf_sz) { return 0; }
        [DllImport("Base.dll", EntryPoint = "F0x002")]
        private extern static void F0x002_x86();
        [DllImport("Basex64.dll", EntryPoint = "F0x002")]
        private extern static void F0x002_x64();
        /// <summary>
        /// No arguments and an empty body, so calling it has no effect.
        /// </summary>
        public static void F0x002() { }
        //TotalSensor
        [DllImport("Base.dll", EntryPoint = "T0x01")]
        private extern static int T0x01_x86();
        [DllImport("Basex64.dll", EntryPoint = "T0x01")]
        private extern static int T0x01_x64();
        public static int T0x01() { return 0; }
        [DllImport("Base.dll", EntryPoint = "T0x02")]
        private extern static int T0x02_x86(int iSensor);
        [DllImport("Basex64.dll", EntryPoint = "T0x02")]
        private extern static int T0x02_x64(int iSensor);
        public static int T0x02(int iSensor) { return 0; }
        [DllImport("Base.dll", EntryPoint = "T0x03")]
        private extern static int T0x03_x86(int iSensor, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "T0x03")]
        private extern static int T0x03_x64(int iSensor, byte[] buf, int buf_sz);
        /// <summary>
        /// The int result is 0 for any iSensor, and buf keeps its previous bytes.
        /// </summary>
        public static int T0x03(int iSensor, byte[] buf, int buf_sz) { return 0; }
        [DllImport("Base.dll", EntryPoint = "T0x04")]
        private extern static double T0x04_x86(int iSensor, int index, byte[] buf, int buf_sz);
        /// <summary>
        /// iSensor and index travel by value ahead of the buffer; buf_sz is again the only bound
        /// the native side has for buf.
        /// </summary>
        [DllImport("Basex64.dll", EntryPoint = "T0x04")]
        private extern static double T0x04_x64(int iSensor, int index, byte[] buf, int buf_sz);
        public static double T0x04(int iSensor, int index, byte[] buf, int buf_sz) { return 0; }
        [DllImport("Base.dll", EntryPoint = "T0x05")]
        private extern static int T0x05_x86(int iSensor, int index, byte[] buf, int buf_sz);
        [DllImport("Basex64.dll", EntryPoint = "T0x05")]
        private extern static int T0x05_x64(int iSensor, int index, byte[] buf, int buf_sz);
        public static int T0x05(int iSensor, int index, byte[] buf, int buf_sz) { return 0; }
        [DllImport("Base.dll", EntryPoint = "T0x06")]
        private extern static double T0x06_x86(int iSensor, int index, byte[] buf, int buf_sz, byte[] buf1, int buf_sz1);
        /// <summary>
        /// Two independent buffers, each followed by its own size: buf_sz bounds buf and buf_sz1
        /// bounds buf1. Swapping them lets the native side write past the end of the shorter array.
        /// </summary>
        [DllImport("Basex64.dll", EntryPoint = "T0x06")]
        private extern static double T0x06_x64(int iSensor, int index, byte[] buf, int buf_sz, byte[] buf1, int buf_sz1);
        /// <summary>
        /// Returns 0.0 and writes to neither buffer.
        /// </summary>
        public static double T0x06(int iSensor, int index, byte[] buf, int buf_sz, byte[] buf1, int buf_sz1) { return 0; }

        /// <summary>
        /// Returns true for every iRunModelType without loading a library or setting
        /// HwInfoSDKInitHmodule.Hmodule, so Hmodule stays IntPtr.Zero unless a caller assigns it.
        /// </summary>
        public static bool Init(int iRunModelType)
        {
            return true;
        }
    }
}
