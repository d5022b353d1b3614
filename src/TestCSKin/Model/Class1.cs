using System;
using System.Runtime.InteropServices; //使用DllImport特性  
using System.Runtime.CompilerServices;
using System.Management;

namespace TestCSKin.Model
{
    class LogicalDisk : IComparable
    {
        /// <summary>
        /// GetDiskFreeSpaceEx reports through its out parameters, and a zero return means the call
        /// failed, so the out values should only be read after a nonzero result.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetDiskFreeSpaceEx", CharSet = CharSet.Auto)] private static extern int GetDiskFreeSpaceEx(string lpDirectoryName, out ulong lpFreeBytesAvailable,
        out ulong lpTotalNumberOfBytes, out ulong lpTotalNumberOfFreeBytes);
        public HardDrive HDD;
        public string DeviceID;
        /// <summary>
        /// StartingOffset, BlockSize and BytesPerSector are plain fields with no checks; zero or
        /// unset values stay as they are.
        /// </summary>
        public ulong StartingOffset;
        /// <summary>
        /// Free space here always returns 0, whatever disk or offset is set, so callers get zero
        /// for every volume.
        /// </summary>
        public ulong FreeSpace
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
        }
        public ulong BlockSize;
        public long BytesPerSector;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CompareTo(object obj) {
            return 0;
        }
    }

    /// <summary>
    /// Each setter stores into its private field, but every getter returns null, or 0 for
    /// BytesPerSector, so a value written is never read back through the property.
    /// </summary>
    class HardDrive
    {
        private string model;
        private string type;
        private string serialNo;
        private string firmware;
        private string size;
        private string deviceID;
        private string controllerservice;
        private string controllername;
        private long bytespersector;
        /// <summary>
        /// ControllerName and ControllerService hold text and are not tied to DeviceID; nothing
        /// here keeps them consistent with each other.
        /// </summary>
        public string ControllerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                controllername = value;
            }
        }
        public string ControllerService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                controllerservice = value;
            }
        }
        public string Size
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                size = value;
            }
        }
        public string DeviceID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                deviceID = value;
            }
        }
        public string Model
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                model = value;
            }
        }
        public string Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                type = value;
            }
        }
        public string SerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                serialNo = value;
            }
        }
        public string Firmware
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                firmware = value;
            }
        }
        /// <summary>
        /// BytesPerSector is a long, and its getter gives 0 no matter what was set, so any size
        /// worked out from it comes to zero.
        /// </summary>
        public long BytesPerSector
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                bytespersector = value;
            }
        }
    }
}
