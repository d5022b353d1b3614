/*
 * Declares Cdecl platform-invoke bindings into two native libraries, Base.dll for 32-bit processes
 * and Basex64.dll for 64-bit ones, plus three kernel32 module-loading functions. Every import
 * comes as an _x86/_x64 pair sharing one export name, and the pairs are grouped by letter prefix
 * into CPU, board, system, GPU, drive, adapter, monitor, motherboard, buffer and sensor calls.
 * Most calls follow one pattern: an int index selects an item, and a byte array plus its size
 * receive native output. A public static method of the same name, without the suffix, exists for
 * each pair. As written, each public body returns a constant (0, 0u, 0ul or true) or is empty, and
 * none of them makes a native call.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Runtime.CompilerServices;

namespace TestCEF
{
    /// <summary>
    /// Every member is static. The externs are private, so outside code reaches this class only
    /// through the public methods further down. An _x86 binding must only run in a 32-bit process
    /// and an _x64 binding in a 64-bit one, because Windows refuses to load a DLL of the other
    /// bitness and the call raises BadImageFormatException.
    /// </summary>
    class HWInfoSDK
    {
        // ===================== 系统调用 =====================
        [DllImport("kernel32.dll")] private static extern IntPtr LoadLibrary(string path);
        /// <summary>
        /// With the default Ansi CharSet and ExactSpelling off, the LoadLibrary declaration above
        /// binds to the kernel32 export LoadLibraryA and passes its path as an ANSI string.
        /// GetProcAddress also takes the function name as ANSI, which is the form Win32 export
        /// lookup uses. It returns IntPtr.Zero when the export is missing, and a pointer it returns
        /// stays valid only while that module remains loaded.
        /// </summary>
        [DllImport("kernel32.dll")] private static extern IntPtr GetProcAddress(IntPtr lib, string funcName);
        /// <summary>
        /// FreeLibrary lowers the module's reference count, so each successful LoadLibrary needs
        /// exactly one matching call. Any pointer obtained through GetProcAddress must not be
        /// called afterwards. The bool result is marshalled from a 4-byte Win32 BOOL, and any
        /// nonzero value means success.
        /// </summary>
        [DllImport("kernel32.dll")] private static extern bool FreeLibrary(IntPtr lib);

        // ==========================================
        // 基础 API (Base.dll)
        // ==========================================
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DeInit")]
        private static extern Int32 DeInit_x86();

        /// <summary>
        /// Like every import here, the library name is resolved lazily. Basex64.dll is searched for
        /// on the first call, so a missing file raises DllNotFoundException and a missing export
        /// raises EntryPointNotFoundException at that call, not when the class loads. CharSet.Ansi
        /// has no effect on this pair because neither method takes a string.
        /// </summary>
        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DeInit")]
        private static extern Int32 DeInit_x64();

        // ==========================================
        // CPU 相关 API (Base.dll - 0x01 ~ 0x05)
        // ==========================================
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "A0x01")]
        private static extern void CpuSetup_x86(int iCpu);

        /// <summary>
        /// iCpu is passed by value as a 32-bit int. Export A0x01 returns nothing, so the caller
        /// gets no sign of whether the index was accepted.
        /// </summary>
        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "A0x01")]
        private static extern void CpuSetup_x64(int iCpu);

        /// <summary>
        /// The byte array is pinned and only its address is handed over, so native writes land
        /// directly in the caller's array. buf_sz is the only bound the native side sees, so it
        /// must not exceed buf.Length. Example: a 256-byte array passed with buf_sz 512 gives the
        /// export room to write 256 bytes past the end of the array.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "A0x02")]
        private static extern Boolean CpuRead_x86(int iCpu, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "A0x02")]
        private static extern Boolean CpuRead_x64(int iCpu, byte[] buf, int buf_sz);

        /// <summary>
        /// Returns a plain int by value and takes no buffer, so nothing is pinned for this call.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "A0x03")]
        private static extern int CpuValue_x86(int iCpu);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "A0x03")]
        private static extern int CpuValue_x64(int iCpu);

        /// <summary>
        /// Takes two indexes, a CPU and a core, and returns a double. Under 32-bit Cdecl the double
        /// comes back in the x87 floating-point register, so the declared return type has to match
        /// the export exactly or the value read is meaningless.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "A0x04")]
        private static extern double CpuCoreValue_x86(int iCpu, int iCpuCore);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "A0x04")]
        private static extern double CpuCoreValue_x64(int iCpu, int iCpuCore);

        /// <summary>
        /// Uses the same buffer rule as CpuRead. The Boolean result is marshalled from a 4-byte
        /// BOOL, where any nonzero value becomes true.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "A0x05")]
        private static extern Boolean CpuData_x86(int iCpu, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "A0x05")]
        private static extern Boolean CpuData_x64(int iCpu, byte[] buf, int buf_sz);

        // ==========================================
        // 主板 API (Base.dll - 0x01, 0x02)
        // ==========================================
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "B0x01")]
        private static extern Boolean BoardInfo_x86(byte[] buf, int buf_sz);

        /// <summary>
        /// The board calls take no index, only the output buffer and its capacity, and they follow
        /// the same size rule as the CPU buffers.
        /// </summary>
        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "B0x01")]
        private static extern Boolean BoardInfo_x64(byte[] buf, int buf_sz);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "B0x02")]
        private static extern Boolean BoardStatus_x86(byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "B0x02")]
        private static extern Boolean BoardStatus_x64(byte[] buf, int buf_sz);

        // ==========================================
        // 内存 API (Base.dll - 0x01 ~ 0x06)
        // ==========================================
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "C0x01")]
        private static extern UInt32 SystemFlags_x86();

        /// <summary>
        /// The UInt32 result comes back unchanged as a bit pattern. This class defines no meaning
        /// for any of its bits.
        /// </summary>
        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "C0x01")]
        private static extern UInt32 SystemFlags_x64();

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "C0x02")]
        private static extern double SystemLoad_x86();

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "C0x02")]
        private static extern double SystemLoad_x64();

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "C0x03")]
        private static extern Boolean SystemInfo_x86(byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "C0x03")]
        private static extern Boolean SystemInfo_x64(byte[] buf, int buf_sz);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "C0x04")]
        private static extern int SystemStatus_x86();

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "C0x04")]
        private static extern int SystemStatus_x64();

        /// <summary>
        /// iModule selects one entry. The call has the same index-buffer-size shape as the info and
        /// status pairs of the GPU, drive, adapter and monitor groups, so the same pinning and size
        /// rule applies.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "C0x05")]
        private static extern Boolean ModuleInfo_x86(int iModule, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "C0x05")]
        private static extern Boolean ModuleInfo_x64(int iModule, byte[] buf, int buf_sz);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "C0x06")]
        private static extern Boolean ModuleStatus_x86(int iModule, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "C0x06")]
        private static extern Boolean ModuleStatus_x64(int iModule, byte[] buf, int buf_sz);

        // ==========================================
        // GPU 相关 API (Base.dll - 0x01 ~ 0x07)
        // ==========================================
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x01")]
        private static extern Boolean GpuInfo_x86(int iGPU, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x01")]
        private static extern Boolean GpuInfo_x64(int iGPU, byte[] buf, int buf_sz);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x02")]
        private static extern Boolean GpuStatus_x86(int iGPU, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x02")]
        private static extern Boolean GpuStatus_x64(int iGPU, byte[] buf, int buf_sz);

        /// <summary>
        /// CpuValue and DriveValue return int, but this export returns UInt32, so values above
        /// Int32.MaxValue arrive as large positive numbers rather than negative ones.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x03")]
        private static extern UInt32 GpuValue_x86(int iGPU);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x03")]
        private static extern UInt32 GpuValue_x64(int iGPU);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x04")]
        private static extern double GpuLoad_x86(int iGPU);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x04")]
        private static extern double GpuLoad_x64(int iGPU);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x05")]
        private static extern double GpuTemperature_x86(int iGPU);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x05")]
        private static extern double GpuTemperature_x64(int iGPU);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x06")]
        private static extern Boolean GpuSensors_x86(int iGPU, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x06")]
        private static extern Boolean GpuSensors_x64(int iGPU, byte[] buf, int buf_sz);

        /// <summary>
        /// This is the only Boolean import that takes no buffer. The result is read as a 4-byte
        /// BOOL, and any nonzero value becomes true.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x07")]
        private static extern Boolean GpuEnabled_x86(int iGPU);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "D0x07")]
        private static extern Boolean GpuEnabled_x64(int iGPU);

        // ==========================================
        // 存储 API (Base.dll - 0x01 ~ 0x04)
        // ==========================================
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "E0x01")]
        private static extern Boolean DriveInfo_x86(int iDrive, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "E0x01")]
        private static extern Boolean DriveInfo_x64(int iDrive, byte[] buf, int buf_sz);

        /// <summary>
        /// Under 32-bit Cdecl the 64-bit unsigned result is returned in the EDX:EAX register pair,
        /// and under x64 in RAX. Both halves of the pair therefore declare UInt64, and the full
        /// value range survives.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "E0x02")]
        private static extern UInt64 DriveCapacity_x86(int iDrive);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "E0x02")]
        private static extern UInt64 DriveCapacity_x64(int iDrive);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "E0x03")]
        private static extern int DriveValue_x86(int iDrive);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "E0x03")]
        private static extern int DriveValue_x64(int iDrive);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "E0x04")]
        private static extern Boolean DriveStatus_x86(int iDrive, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "E0x04")]
        private static extern Boolean DriveStatus_x64(int iDrive, byte[] buf, int buf_sz);

        // ==========================================
        // 网络 API (Base.dll - 0x01 ~ 0x02)
        // ==========================================
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "F0x01")]
        private static extern Boolean AdapterInfo_x86(int iAdapter, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "F0x01")]
        private static extern Boolean AdapterInfo_x64(int iAdapter, byte[] buf, int buf_sz);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "F0x02")]
        private static extern Boolean AdapterStatus_x86(int iAdapter, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "F0x02")]
        private static extern Boolean AdapterStatus_x64(int iAdapter, byte[] buf, int buf_sz);

        /// <summary>
        /// Export G0x01 has its own letter prefix, yet it takes the same adapter index and buffer
        /// pair as AdapterInfo and AdapterStatus.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "G0x01")]
        private static extern Boolean NetworkInfo_x86(int iAdapter, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "G0x01")]
        private static extern Boolean NetworkInfo_x64(int iAdapter, byte[] buf, int buf_sz);

        // ==========================================
        // 显示器 API (Base.dll - 0x01 ~ 0x02)
        // ==========================================
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "H0x01")]
        private static extern Boolean MonitorInfo_x86(int iMonitor, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "H0x01")]
        private static extern Boolean MonitorInfo_x64(int iMonitor, byte[] buf, int buf_sz);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "H0x02")]
        private static extern Boolean MonitorStatus_x86(int iMonitor, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "H0x02")]
        private static extern Boolean MonitorStatus_x64(int iMonitor, byte[] buf, int buf_sz);

        /// <summary>
        /// Like the board group, these calls take no index and fill a single buffer bounded by
        /// buf_sz.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "I0x01")]
        private static extern Boolean MotherboardInfo_x86(byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "I0x01")]
        private static extern Boolean MotherboardInfo_x64(byte[] buf, int buf_sz);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "I0x02")]
        private static extern Boolean MotherboardStatus_x86(byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "I0x02")]
        private static extern Boolean MotherboardStatus_x64(byte[] buf, int buf_sz);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "I0x03")]
        private static extern Boolean MotherboardSensors_x86(byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "I0x03")]
        private static extern Boolean MotherboardSensors_x64(byte[] buf, int buf_sz);

        /// <summary>
        /// buf_sz is passed by reference, so the native side receives a pointer to the caller's int
        /// and may overwrite it. The caller sees any new value after the call returns. The int
        /// result is a separate value from that updated size.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Z0x01")]
        private static extern int BufferLength_x86(byte[] buf, ref int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Z0x01")]
        private static extern int BufferLength_x64(byte[] buf, ref int buf_sz);

        /// <summary>
        /// Uses the same by-reference size as BufferLength. Pass a variable that holds the array's
        /// capacity on entry.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Z0x02")]
        private static extern int BufferStatus_x86(byte[] buf, ref int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Z0x02")]
        private static extern int BufferStatus_x64(byte[] buf, ref int buf_sz);

        // ==========================================
        // 私有 API (Base.dll - F0x001, F0x002)
        // ==========================================
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "F0x001")]
        private static extern int CompareBuffers_x86(byte[] Oldbuf, byte[] Newbuf, int Oldbuf_sz);

        /// <summary>
        /// Both arrays are pinned but only one length goes across, so Newbuf, as well as Oldbuf,
        /// must hold at least Oldbuf_sz bytes. Example: a 64-byte Oldbuf, a 32-byte Newbuf and an
        /// Oldbuf_sz of 64 let the export read 32 bytes beyond the end of Newbuf.
        /// </summary>
        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "F0x001")]
        private static extern int CompareBuffers_x64(byte[] Oldbuf, byte[] Newbuf, int Oldbuf_sz);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "F0x002")]
        private static extern void ResetCache_x86();

        /// <summary>
        /// Takes no arguments and returns nothing, so the caller gets no confirmation that the
        /// reset happened.
        /// </summary>
        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "F0x002")]
        private static extern void ResetCache_x64();

        // ==========================================
        // 扩展 API (Base.dll - T0x01 ~ T0x10)
        // ==========================================
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x01")]
        private static extern int SensorCount_x86();

        /// <summary>
        /// SensorCount and SensorType return int by value and involve no buffer, so neither needs a
        /// size argument.
        /// </summary>
        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x01")]
        private static extern int SensorCount_x64();

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x02")]
        private static extern int SensorType_x86(int iSensor);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x02")]
        private static extern int SensorType_x64(int iSensor);

        /// <summary>
        /// The info calls of the other groups return Boolean, but this export returns an int, so
        /// callers get a numeric result rather than a true/false flag.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x03")]
        private static extern int SensorInfo_x86(int iSensor, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x03")]
        private static extern int SensorInfo_x64(int iSensor, byte[] buf, int buf_sz);

        /// <summary>
        /// Takes a second index alongside iSensor and returns a double while also receiving a
        /// buffer. The export can therefore return a reading and also write into the array, subject
        /// to the same size rule.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x04")]
        private static extern double SensorValue_x86(int iSensor, int index, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x04")]
        private static extern double SensorValue_x64(int iSensor, int index, byte[] buf, int buf_sz);

        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x05")]
        private static extern int SensorState_x86(int iSensor, int index, byte[] buf, int buf_sz);

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x05")]
        private static extern int SensorState_x64(int iSensor, int index, byte[] buf, int buf_sz);

		/// <summary>
		/// Takes two independent buffers, each with its own size: buf_sz bounds buf and buf_sz1
		/// bounds buf1. Swapping the two sizes lets a write run past the smaller array. Example: a
		/// 32-byte buf and a 128-byte buf1 must be passed with 32 and 128, in that order.
		/// </summary>
		[DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x06")]
		private static extern double SensorReading_x86(int iSensor, int index, byte[] buf, int buf_sz, byte[] buf1, int buf_sz1);

		[DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x06")]
		private static extern double SensorReading_x64(int iSensor, int index, byte[] buf, int buf_sz, byte[] buf1, int buf_sz1);

		/// <summary>
		/// SensorMinimum, SensorMaximum and SensorAverage have the same shape as SensorValue:
		/// sensor index, second index, buffer and size, returning a double.
		/// </summary>
		[DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x07")]
		private static extern double SensorMinimum_x86(int iSensor, int index, byte[] buf, int buf_sz);

		[DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x07")]
		private static extern double SensorMinimum_x64(int iSensor, int index, byte[] buf, int buf_sz);

		[DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x08")]
		private static extern double SensorMaximum_x86(int iSensor, int index, byte[] buf, int buf_sz);

		[DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x08")]
		private static extern double SensorMaximum_x64(int iSensor, int index, byte[] buf, int buf_sz);

		[DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x09")]
		private static extern double SensorAverage_x86(int iSensor, int index, byte[] buf, int buf_sz);

		[DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x09")]
		private static extern double SensorAverage_x64(int iSensor, int index, byte[] buf, int buf_sz);
        /// <summary>
        /// Takes no arguments and returns nothing, so, as with ResetCache, the caller gets no
        /// confirmation.
        /// </summary>
        [DllImport("Base.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x10")]
        private static extern void ResetSensors_x86();

        [DllImport("Basex64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "T0x10")]
        private static extern void ResetSensors_x64();
        // ==========================================
        // 公开方法
        // ==========================================
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int32 DeInit() { return 0; }

        /// <summary>
        /// Each public method carries NoInlining, so the JIT keeps it as a real call and cannot
        /// fold its constant result into the caller. This one has an empty body and ignores iCpu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CpuSetup(int iCpu) { }

        /// <summary>
        /// Returns void, where the imported CpuRead returns Boolean. It leaves buf untouched, so
        /// callers get neither a status nor any bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CpuRead(int iCpu, byte[] buf, int buf_sz) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int32 CpuValue(int iCpu) { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double CpuCoreValue(int iCpu, int iCpuCore) { return 0; }

        /// <summary>
        /// Always returns true and writes nothing into buf, so a caller that checks the flag reads
        /// whatever bytes the array already held.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean CpuData(int iCpu, byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean BoardInfo(byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean BoardStatus(byte[] buf, int buf_sz) { return true; }

        /// <summary>
        /// Returns 0u, so any caller testing flag bits sees every bit clear.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UInt32 SystemFlags() { return 0u; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double SystemLoad() { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean SystemInfo(byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int32 SystemStatus() { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ModuleInfo(int iModule, byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ModuleStatus(int iModule, byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean GpuInfo(int iGPU, byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean GpuStatus(int iGPU, byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UInt32 GpuValue(int iGPU) { return 0u; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GpuLoad(int iGPU) { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GpuTemperature(int iGPU) { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean GpuSensors(int iGPU, byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean GpuEnabled(int iGPU) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean DriveInfo(int iDrive, byte[] buf, int buf_sz) { return true; }

        /// <summary>
        /// Returns 0ul for any index. DriveCapacity(3) and DriveCapacity(-1) both give 0, and
        /// integer division by this value raises DivideByZeroException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UInt64 DriveCapacity(int iDrive) { return 0ul; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int DriveValue(int iDrive) { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean DriveStatus(int iDrive, byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean AdapterInfo(int iAdapter, byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean AdapterStatus(int iAdapter, byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean NetworkInfo(int iAdapter, byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean MonitorInfo(int iMonitor, byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean MonitorStatus(int iMonitor, byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean MotherboardInfo(byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean MotherboardStatus(byte[] buf, int buf_sz) { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean MotherboardSensors(byte[] buf, int buf_sz) { return true; }

        /// <summary>
        /// buf_sz is ref but never assigned here, so the caller's variable keeps the value it had
        /// before the call. The result is always 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BufferLength(byte[] buf, ref int buf_sz) { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BufferStatus(byte[] buf, ref int buf_sz) { return 0; }

        /// <summary>
        /// Returns 0 for any pair of arrays, including null ones, because no argument is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CompareBuffers(byte[] Oldbuf, byte[] Newbuf, int Oldbuf_sz) { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetCache() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SensorCount() { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SensorType(int iSensor) { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SensorInfo(int iSensor, byte[] buf, int buf_sz) { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double SensorValue(int iSensor, int index, byte[] buf, int buf_sz) { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SensorState(int iSensor, int index, byte[] buf, int buf_sz) { return 0; }

		/// <summary>
		/// Returns 0 and reads neither buffer nor either size.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double SensorReading(int iSensor, int index, byte[] buf, int buf_sz, byte[] buf1, int buf_sz1) { return 0; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double SensorMinimum(int iSensor, int index, byte[] buf, int buf_sz) { return 0; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double SensorMaximum(int iSensor, int index, byte[] buf, int buf_sz) { return 0; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double SensorAverage(int iSensor, int index, byte[] buf, int buf_sz) { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetSensors() { }

        /// <summary>
        /// Returns true for any iRunModelType. No import in this class shares its name, so this
        /// call touches no native library.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Init(int iRunModelType) {
			return true; 
		}

        /// <summary>
        /// Nested static class whose one public member is the IntPtr property Hmodule.
        /// </summary>
        public static class HwInfoSDKInitHmodule
        {
            private static IntPtr mc;
            /// <summary>
            /// Reading Hmodule always yields IntPtr.Zero, and assignments to it are discarded, so a
            /// value that was set is not returned by a later get. Code comparing the property with
            /// IntPtr.Zero always takes the zero branch.
            /// </summary>
            public static IntPtr Hmodule
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return IntPtr.Zero;
                }
                // The setter ignores value. Both accessors carry NoInlining, so each get or set
                // stays a real method call rather than being folded into the caller.
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { }
            }
        }
    }
}
