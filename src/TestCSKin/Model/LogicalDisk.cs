/*
 * Describes mounted volumes and the physical disks behind them. A LogicalDisk is built from one
 * DriveInfo: the constructor copies the volume's name, type, label, format and total size. It then
 * runs an external stat command to read the cluster size and asks SystemInfoDLL's LogicalDrive for
 * the vendor and size of the disk holding the volume. FreeSpace is not stored but read again from
 * a new DriveInfo on every access. HardDrive is a separate bag of disk properties, each a plain
 * get/set over a private field, that a LogicalDisk can point to through HDD.
 */
using System;
using System.Runtime.InteropServices; //使用DllImport特性  
using System.Runtime.CompilerServices;
using System.Management;
using System.Diagnostics;
using System.IO;
using TestCSKin.Utils;

namespace TestCSKin.Model
{
    class LogicalDisk : IComparable
    {
        /// <summary>
        /// This Win32 call fills free bytes for the caller, plus total bytes and total free bytes
        /// for the volume holding lpDirectoryName, and returns nonzero on success.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetDiskFreeSpaceEx", CharSet = CharSet.Auto)] private static extern int GetDiskFreeSpaceEx(string lpDirectoryName, out ulong lpFreeBytesAvailable,
        out ulong lpTotalNumberOfBytes, out ulong lpTotalNumberOfFreeBytes);
        /// <summary>
        /// HDD, DeviceID, StartingOffset, BlockSize and BytesPerSector are not assigned by the
        /// constructor, so they stay null or 0 unless a caller fills them.
        /// </summary>
        public HardDrive HDD;
        public string DeviceID;
        public ulong StartingOffset;
        /// <summary>
        /// The volume's free space in bytes, read when asked.
        /// </summary>
        public ulong FreeSpace
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // AvailableFreeSpace counts only bytes open to the current user, so disk quotas
                // can make it lower than the volume's total free space; a drive that is not ready
                // throws IOException here.
                return (ulong)new DriveInfo(DriveLetter).AvailableFreeSpace;
            }
        }
        public ulong BlockSize;
        public long BytesPerSector;
        //盘符（挂载点）、类型、卷名、文件系统、卷大小（字节）
        public string DriveLetter;
        public string DriveTypeName;
        public string VolumeName;
        public string FileSystem;
        public long VolumeSize;
        //簇大小（字节），来自文件系统
        public ulong ClusterSize;
        //所在硬盘的厂商和大小（字节）；查不到时为空和 0
        public string VendorName = "";
        public long HDsize;

        /// <summary>
        /// One mounted file system of the framework's drive list; the cluster size comes from its
        /// file system (stat), the disk it lies on from SystemInfoDLL.
        /// </summary>
        public LogicalDisk(DriveInfo drive)
        {
            // DriveInfo throws IOException from VolumeLabel, DriveFormat or TotalSize when the
            // drive is not ready, so construction fails for such a drive.
            DriveLetter = drive.Name;
            DriveTypeName = drive.DriveType.ToString();
            VolumeName = drive.VolumeLabel;
            FileSystem = drive.DriveFormat;
            VolumeSize = drive.TotalSize;
            // StandardOutput can be read only if GetOutput started the process with its output
            // redirected; the using block disposes the process.
            using (Process stat = WinCmd.GetOutput("stat -f -c %S '" + DriveLetter + "'"))
            {
                // Reading to the end before WaitForExit keeps a full output pipe from stalling the
                // child. For output "4096\n", Trim gives "4096" and ClusterSize becomes 4096,
                // while empty or non-numeric output leaves ClusterSize at 0.
                ulong.TryParse(stat.StandardOutput.ReadToEnd().Trim(), out ClusterSize);
                stat.WaitForExit();
            }

            // Item1 becomes VendorName, replacing its empty-string initial value, and Item2
            // becomes HDsize.
            Tuple<string, long> disk = new SystemInfoDLL.MyDevMgmtDLL.LogicalDrive().GetVolumeDisk(DriveLetter);
            VendorName = disk.Item1;
            HDsize = disk.Item2;
        }

        /// <summary>
        /// Returns 0 for any obj, including null or a non-LogicalDisk, so every instance compares
        /// equal and sorting orders them by no field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CompareTo(object obj) {
            return 0;
        }
    }

    /// <summary>
    /// Holds one disk's identity and controller text; Size is kept as a string, while
    /// BytesPerSector is a number.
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
        public string ControllerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return controllername;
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
                return controllerservice;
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
                return size;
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
                return deviceID;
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
                return model;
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
                return type;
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
                return serialNo;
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
                return firmware;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                firmware = value;
            }
        }
        public long BytesPerSector
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return bytespersector;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                bytespersector = value;
            }
        }
    }
}
