/*
 * Defines plain property-bag classes for monitor, disk, memory, sound and network-card records,
 * and a static Drivers class holding one private list per record kind. Each property reads and
 * writes its own private backing field with no validation, so unset strings are null and IsSSD is
 * 0. The public Get*Devices and Get*Drivers methods return null, GetAllDrivers does nothing, and
 * the public List* properties return null and ignore assignments without touching the private
 * lists, so no call order matters and no state flows between members. All accessors and methods
 * carry NoInlining, keeping each as a separate JIT-compiled call.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;

using System.Management;
using System.Management.Instrumentation;
using System.Management.Automation;

using Microsoft.Win32;

using System.Runtime.CompilerServices;

namespace TestCEF.Model
{
    #region 硬件结构
    /// <summary>
    /// Monitor record; each property is a get/set pair over a private field named with a leading
    /// underscore, and both accessors carry NoInlining so the JIT never inlines them and they stay
    /// distinct frames in stack traces.
    /// </summary>
    public class MonitorDevInfo
    {
        /// <summary>
        /// Starts as null and stays null until a caller assigns it; nothing in this class fills it
        /// in.
        /// </summary>
        private string _MonitorBrandModel;
        public string MonitorBrandModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _MonitorBrandModel;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _MonitorBrandModel = value;
            }
        }

        private string _MonitorName;
        public string MonitorName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _MonitorName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _MonitorName = value;
            }
        }

        private string _MonitorManuf;
        public string MonitorManuf
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _MonitorManuf;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _MonitorManuf = value;
            }
        }

        /// <summary>
        /// Stored verbatim; the setter does no parsing or normalising, so casing and format are
        /// whatever the caller passes.
        /// </summary>
        private string _HardwareID;
        public string HardwareID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _HardwareID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _HardwareID = value;
            }
        }
        /// <summary>
        /// Kept apart from HardwareID; the two are independent strings and nothing keeps them
        /// consistent with each other.
        /// </summary>
        private string _DeviceInstanceID;
        public string DeviceInstanceID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _DeviceInstanceID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _DeviceInstanceID = value;
            }
        }
        /// <summary>
        /// Held as free text rather than a numeric version, so any ordering by version needs
        /// parsing by the caller.
        /// </summary>
        private string _DriverVersion;
        public string DriverVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _DriverVersion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _DriverVersion = value;
            }
        }
    }

    /// <summary>
    /// 硬盘设备
    /// </summary>
    public class DiskDevInfo
    {
        /// <summary>
        /// Disk record built the same way as the monitor record; the model name is an unparsed
        /// string.
        /// </summary>
        private string _DiskModelName;
        public string DiskModelName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _DiskModelName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _DiskModelName = value;
            }
        }

        /// <summary>
        /// An int rather than a bool, so it can hold any integer; a new instance reads 0 until set,
        /// and this code gives no meaning to particular values.
        /// </summary>
        private int _IsSSD;
        public int IsSSD
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _IsSSD;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _IsSSD = value;
            }
        }

        /// <summary>
        /// A string, so units and formatting are part of the stored text and nothing here converts
        /// it to a number.
        /// </summary>
        private string _Capacity;
        public string Capacity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Capacity;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Capacity = value;
            }
        }
        /// <summary>
        /// Likewise free text; no unit or range is enforced.
        /// </summary>
        private string _Speed;
        public string Speed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Speed;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Speed = value;
            }
        }
    }

    /// <summary>
    /// 内存设备
    /// </summary>
    public class MemoryDevInfo
    {
        /// <summary>
        /// Memory module record; all four properties are strings and default to null.
        /// </summary>
        private string _Name;
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// Stores whatever string is assigned; no format is checked.
        /// </summary>
        private string _Genrn;
        public string Genrn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Genrn;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Genrn = value;
            }
        }
        /// <summary>
        /// Kept as text, so a value and its unit travel together in one string.
        /// </summary>
        private string _Freq;
        public string Freq
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Freq;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Freq = value;
            }
        }
        /// <summary>
        /// Shares the name Capacity with DiskDevInfo but is a separate field on a separate class;
        /// setting one never affects the other.
        /// </summary>
        private string _Capacity;
        public string Capacity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Capacity;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Capacity = value;
            }
        }
    }

    /// <summary>
    /// 声卡设备信息
    /// </summary>
    public class SoundDevInfo
    {
        /// <summary>
        /// Sound card record carrying the same hardware ID, instance ID and driver version trio as
        /// the monitor and network-card records.
        /// </summary>
        private string _CardName;
        public string CardName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _CardName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _CardName = value;
            }
        }
        /// <summary>
        /// The setter assigns the string unchanged.
        /// </summary>
        private string _CodeC;
        public string CodeC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _CodeC;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _CodeC = value;
            }
        }
        private string _HardwareID;
        public string HardwareID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _HardwareID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _HardwareID = value;
            }
        }
        private string _DeviceInstanceID;
        public string DeviceInstanceID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _DeviceInstanceID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _DeviceInstanceID = value;
            }
        }
        private string _DriverVersion;
        public string DriverVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _DriverVersion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _DriverVersion = value;
            }
        }
    }

    /// <summary>
    /// Network adapter record; besides the shared identifier and driver fields it also carries a
    /// vendor, a wireless flag and a driver description.
    /// </summary>
    public class NetCardDevInfo
    {
        private string _CardName;
        public string CardName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _CardName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _CardName = value;
            }
        }

        private string _Vendor;
        public string Vendor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Vendor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Vendor = value;
            }
        }

        /// <summary>
        /// A string, not a bool, so callers must agree on its text; null means it was never set.
        /// </summary>
        private string _IsWireless;
        public string IsWireless
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _IsWireless;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _IsWireless = value;
            }
        }

        private string _HardwareID;
        public string HardwareID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _HardwareID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _HardwareID = value;
            }
        }
        /// <summary>
        /// Separate from CardName; the two can differ and nothing reconciles them.
        /// </summary>
        private string _DriverDesc;
        public string DriverDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _DriverDesc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _DriverDesc = value;
            }
        }
        private string _DeviceInstanceID;
        public string DeviceInstanceID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _DeviceInstanceID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _DeviceInstanceID = value;
            }
        }
        private string _DriverVersion;
        public string DriverVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _DriverVersion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _DriverVersion = value;
            }
        }
    }
    #endregion 硬件结构

    /// <summary>
    /// Static holder with no instance state, so every caller in the process shares the same five
    /// lists.
    /// </summary>
    class Drivers
    {
        #region 静态变量
        /// <summary>
        /// Each list is created empty once, when the type is first initialised, and no member of
        /// this class adds to, clears or replaces it.
        /// </summary>
        static List<TestCEF.Model.MonitorDevInfo> listMonitorData = new List<TestCEF.Model.MonitorDevInfo>();
        static List<DiskDevInfo> listDiskData = new List<DiskDevInfo>();
        /// <summary>
        /// Uses a leading underscore like the data-class fields, while the monitor and disk lists
        /// do not; naming is the only difference.
        /// </summary>
        static List<SoundDevInfo> _ListSoundData = new List<SoundDevInfo>();
        static List<NetCardDevInfo> _ListNetCardData = new List<NetCardDevInfo>();
        static List<TestCEF.Model.MemoryDevInfo> _ListMemoryData = new List<TestCEF.Model.MemoryDevInfo>();
        #endregion

        #region 硬件数据详细信息
        /// <summary>
        /// Returns without reading hardware or touching the static lists, so calling it before or
        /// after any other member changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetAllDrivers()
        {
            
        }

        

        #region 2018.7.19新架构相关数据

        /// <summary>
        /// A caller gets null, not an empty string, so string operations on the result need a null
        /// check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetVideoDevices()
        {
           
            return null;
        }

        /// <summary>
        /// Same result as GetVideoDevices: null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCPUDevices()
        {
            
            return null;
        }

        /// <summary>
        /// Returns null; it does not read listDiskData.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDiskDevices()
        {
          
            return null;
        }

        /// <summary>
        /// Returns null; there is no motherboard list among the static fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMBDevices()
        {
           
            return null;
        }

        /// <summary>
        /// Returns null; it does not read _ListSoundData.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSoundDevices()
        {
            
            return null;
        }

        /// <summary>
        /// Returns null; it does not read _ListNetCardData.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetNetCardDevices()
        {
          
            return null;
        }

        /// <summary>
        /// Returns null; it does not read listMonitorData.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMonitorDevices()
        {
            
            return null;
        }
        #endregion 2018.7.19新架构相关数据

        

        /// <summary>
        /// Driver-side counterpart of GetVideoDevices, and it also returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetVideoDrivers()
        {
           
            return null;
        }
        

        #region 2018.7.19
        /// <summary>
        /// Returns null, like GetMBDevices.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMBDrivers()
        {
            
            return null;
        }

        /// <summary>
        /// Returns null, like GetMonitorDevices.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMonitorDrivers()
        {
           
            return null;
        }

        /// <summary>
        /// Returns null, like GetSoundDevices.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSoundDrivers()
        {
            
            return null;
        }

        /// <summary>
        /// Returns null, like GetNetCardDevices.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetNetCardDrivers()
        {
          
            return null;
        }
        #endregion 2018.7.19

        

        #endregion 硬件数据详细信息

        #region 原有结构参数保留与新数据桥梁

        /// <summary>
        /// Reading returns null rather than listMonitorData, and the setter discards the assigned
        /// value, so a list stored here is not returned by a later read.
        /// </summary>
        public static List<MonitorDevInfo> ListMonitorData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
               
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
               
            }
        }

        /// <summary>
        /// Same behaviour for disks: get yields null and set leaves listDiskData untouched.
        /// </summary>
        public static List<DiskDevInfo> ListDiskData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                
            }
        }

        /// <summary>
        /// Get yields null and set leaves _ListSoundData untouched.
        /// </summary>
        public static List<SoundDevInfo> ListSoundData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
              
            }
        }

        /// <summary>
        /// Get yields null and set leaves _ListNetCardData untouched.
        /// </summary>
        public static List<NetCardDevInfo> ListNetCardData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
               
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                
            }
        }

        /// <summary>
        /// Get yields null and set leaves _ListMemoryData untouched.
        /// </summary>
        public static List<MemoryDevInfo> ListMemoryData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                
            }
        }
        #endregion 原有结构参数保留与新数据桥梁

    }
}
