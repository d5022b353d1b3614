/*
 * Turns cached hardware query results into display rows, each a HardwareDetail built from a title
 * and a text. Most builders fill their static HardwareInfo field through
 * HardwareHelper.HardwareInfo only while it is still unset, then reuse it, so the first call in
 * the process decides what every later call shows. MyComputerHardwareInfo reads the same cache.
 * The plain builders give a short text per device, and the DetailDetail ones add description,
 * serial or device ids. Only the two CPU builders catch errors; the others let exceptions from the
 * query or from parsing reach the caller.
 */
using HardwareHelper;
using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;

namespace TestCSKin
{
    /// <summary>
    /// The list builders of HardwareDetail (its row is in HardwareDetailRow.cs). Every list builder
    /// returns rows and never returns null.
    /// </summary>
    partial class HardwareDetail
    {
        /// <summary>
        /// 获取CPU详细信息
        /// </summary>
        /// <returns></returns>
        public static List<HardwareDetail> GetCPUDetailList()
        {
            List<HardwareDetail> cpuDetail = new List<HardwareDetail>();
            string InfoString = "";
            // Any exception from the query or the loop lands in the catch, which appends one
            // "获取错误" row after whatever rows were already added.
            try
            {
                // Lazy fill: the CPU list is queried once and then reused by every later call,
                // including GetCPUDetailDetailList.
                if (HardwareInfo.cpuInfo == null)
                {
                    HardwareInfo.cpuInfo = HardwareHelper.HardwareInfo.GetCPUInfo();
                }
                // A null list after the fill throws here and is reported as the error row.
                foreach (CPUINFO cpuInfo in HardwareInfo.cpuInfo)
                {
                    // The fields are concatenated with no spaces between them, unlike the detail
                    // builder; each list entry gives one "CPU" row.
                    InfoString = "CPU名字：" + cpuInfo.Name + "型号：" + cpuInfo.ProcessorId + "主频：" + cpuInfo.Frequence + "MHz" + "核心数：" + cpuInfo.CPUCores;

                    cpuDetail.Add(new HardwareDetail("CPU", InfoString));
                }
            }
            catch
            {
                cpuDetail.Add(new HardwareDetail("CPU", "获取错误"));
            }
            return cpuDetail;
        }
        /// <summary>
        /// Same source and error handling as GetCPUDetailList, but each title carries the DeviceID,
        /// so an entry with DeviceID X is titled "CPU节点X" and rows are told apart by title.
        /// </summary>
        public static List<HardwareDetail> GetCPUDetailDetailList()
        {
            List<HardwareDetail> cpuDetail = new List<HardwareDetail>();
            try
            {
                if (HardwareInfo.cpuInfo == null)
                {
                    HardwareInfo.cpuInfo = HardwareHelper.HardwareInfo.GetCPUInfo();
                }
                foreach (CPUINFO cpuInfo in HardwareInfo.cpuInfo)
                {
                    cpuDetail.Add(new HardwareDetail("CPU节点" + cpuInfo.DeviceID, "描述：" + cpuInfo.Description + " 名称：" + cpuInfo.Name + " 节点：" + cpuInfo.DeviceID + " 型号：" + cpuInfo.ProcessorId + " 主频：" + cpuInfo.Frequence + "MHz" + " 核心数：" + cpuInfo.CPUCores));
                }
            }
            catch
            {
                cpuDetail.Add(new HardwareDetail("CPU", "获取错误"));
            }
            return cpuDetail;
        }
        /// <summary>
        /// 获取主板详细信息
        /// </summary>
        /// <returns></returns>
        public static List<HardwareDetail> GetMainboardDetailList()
        {
            List<HardwareDetail> mainBoardDetail = new List<HardwareDetail>();
            string InfoString = "";
            // No try/catch here, so a failing query propagates to the caller and the field stays
            // null, to be queried again on the next call.
            if (HardwareInfo.mainBoardInfo == null)
            {
                HardwareInfo.mainBoardInfo = HardwareHelper.HardwareInfo.GetMainBoardInfo();
            }
            // Indexed loop over the cached list; every board gets a row titled "主板".
            for (int i = 0; i < HardwareInfo.mainBoardInfo.Count; i++)
            {
                InfoString = " 制造商：" + HardwareInfo.mainBoardInfo[i].Manufacturer + " 型号：" + HardwareInfo.mainBoardInfo[i].Product;

                mainBoardDetail.Add(new HardwareDetail("主板", InfoString));
            }
            // An empty board list returns an empty list, not a placeholder row.
            return mainBoardDetail;
        }
        /// <summary>
        /// Same rows as GetMainboardDetailList with description and serial number added.
        /// </summary>
        public static List<HardwareDetail> GetMainboardDetailDetailList()
        {
            List<HardwareDetail> mainBoardDetail = new List<HardwareDetail>();
            string InfoString = "";
            if (HardwareInfo.mainBoardInfo == null)
            {
                HardwareInfo.mainBoardInfo = HardwareHelper.HardwareInfo.GetMainBoardInfo();
            }
            for (int i = 0; i < HardwareInfo.mainBoardInfo.Count; i++)
            {
                InfoString = " 描述：" + HardwareInfo.mainBoardInfo[i].Description + " 制造商：" + HardwareInfo.mainBoardInfo[i].Manufacturer + " 型号：" + HardwareInfo.mainBoardInfo[i].Product + " SN：" + HardwareInfo.mainBoardInfo[i].SerialNumber;

                mainBoardDetail.Add(new HardwareDetail("主板", InfoString));
            }
            return mainBoardDetail;
        }
        /// <summary>
        /// 获取内存详细信息
        /// </summary>
        /// <returns></returns>
        public static List<HardwareDetail> GetMemoryDetailList()
        {
            List<HardwareDetail> memoryDetail = new List<HardwareDetail>();
            string InfoString = "";
            if (HardwareInfo.memPhysicalInfo == null)
            {
                HardwareInfo.memPhysicalInfo = HardwareHelper.HardwareInfo.GetMemoryPhysicalInfo();
            }
            // Each cached item carries parallel arrays indexed by memory module. Capacity drives
            // the loop, so Manufacturer, Partnumber and Frequency must hold at least as many
            // entries. Example: Capacity {"8","16"} gives two rows, with "容量：8GB" and "容量：16GB".
            foreach (MEMORYPHYSICALINFO item in HardwareInfo.memPhysicalInfo)
            {
                for (int i = 0; i < item.Capacity.Length; i++)
                {
                    // Partnumber is trimmed, so a null part number throws out of the method. The
                    // GB and MHz units are appended to the stored text without conversion.
                    InfoString = "厂商：" + item.Manufacturer[i] + "  规格：" + item.Partnumber[i].Trim() + "  容量：" + item.Capacity[i] + "GB" + "  频率：" + item.Frequency[i] + "MHz";
                    memoryDetail.Add(new HardwareDetail("内存", InfoString));
                }

            }
            return memoryDetail;
        }
        /// <summary>
        /// Same per-module loop as GetMemoryDetailList, also reading Description and Serialnumber
        /// at each index.
        /// </summary>
        public static List<HardwareDetail> GetMemoryDetailDetailList()
        {
            List<HardwareDetail> MemoryDetail = new List<HardwareDetail>();
            string InfoString = "";
            if (HardwareInfo.memPhysicalInfo == null)
            {
                HardwareInfo.memPhysicalInfo = HardwareHelper.HardwareInfo.GetMemoryPhysicalInfo();
            }
            foreach (MEMORYPHYSICALINFO item in HardwareInfo.memPhysicalInfo)
            {
                for (int i = 0; i < item.Capacity.Length; i++)
                {
                    // Description, Partnumber and Serialnumber are trimmed, so a null entry in any
                    // of those arrays throws out of the method; Manufacturer is used as stored.
                    InfoString = "描述：" + item.Description[i].Trim() + "厂商：" + item.Manufacturer[i] + "  规格：" + item.Partnumber[i].Trim() + "序列号：" + item.Serialnumber[i].Trim() + "  容量：" + item.Capacity[i] + "GB" + "  频率：" + item.Frequency[i] + "MHz";
                    MemoryDetail.Add(new HardwareDetail("内存", InfoString));
                }

            }
            return MemoryDetail;
        }
        /// <summary>
        /// 获取磁盘详细信息
        /// </summary>
        /// <returns></returns>
        public static List<HardwareDetail> GetDriveDetailList()
        {
            List<HardwareDetail> driveDetail = new List<HardwareDetail>();
            string InfoString = "";
            if (HardwareInfo.diskDriverInfo == null)
            {
                HardwareInfo.diskDriverInfo = HardwareHelper.HardwareInfo.GetDiskInfo();
            }
            foreach (DISKINFO theDisk in HardwareInfo.diskDriverInfo)
            {
                // Backslashes in the model string become forward slashes before display.
                string model = theDisk.Model.Replace("\\", "/");
                // Size is parsed as a byte count and divided by 1024 three times: "500107862016"
                // gives 465.759..., shown as "465.76" by the "0.00" format. A Size that does not
                // parse throws out of the method.
                double capacity = double.Parse(theDisk.Size) / 1024 / 1024 / 1024;
                InfoString = "型号：" + model + "  容量：" + capacity.ToString("0.00") + "GB" + "  分区数量：" + theDisk.Partitions + "  磁盘类型" + theDisk.DiskType;
                driveDetail.Add(new HardwareDetail("磁盘", InfoString));
            }
            return driveDetail;
        }
        /// <summary>
        /// Same computation as GetDriveDetailList, plus description, serial number and file system.
        /// </summary>
        public static List<HardwareDetail> GetDriveDetailDetailList()
        {
            List<HardwareDetail> driveDetail = new List<HardwareDetail>();
            string InfoString = "";
            if (HardwareInfo.diskDriverInfo == null)
            {
                HardwareInfo.diskDriverInfo = HardwareHelper.HardwareInfo.GetDiskInfo();
            }
            foreach (DISKINFO theDisk in HardwareInfo.diskDriverInfo)
            {
                string model = theDisk.Model.Replace("\\", "/");
                double capacity = double.Parse(theDisk.Size) / 1024 / 1024 / 1024;
                InfoString = "描述：" + theDisk.Description + "型号：" + model + " 磁盘序列号SN：" + theDisk.SerialNumber + " 容量：" + capacity.ToString("0.00") + "GB" + " 分区数量：" + theDisk.Partitions + " 磁盘类型" + theDisk.DiskType + "FS" + theDisk.FileSystem;
                driveDetail.Add(new HardwareDetail("磁盘", InfoString));
            }
            return driveDetail;
        }
        /// <summary>
        /// 获取显卡详细信息
        /// </summary>
        /// <returns></returns>
        public static List<HardwareDetail> GetVideoDetailList()
        {
            List<HardwareDetail> VideoDetail = new List<HardwareDetail>();
            string InfoString = "";
            if (HardwareInfo.vedioInfo == null)
            {
                HardwareInfo.vedioInfo = HardwareHelper.HardwareInfo.GetVedioInfo();
            }
            foreach (VEDIOINFO vedio in HardwareInfo.vedioInfo)
            {
                // VideoControllerCount is one overall value, so every adapter's row repeats the
                // same count. AdapterRAM is printed as stored with an "M" suffix, with no
                // conversion.
                InfoString = " 名字：" + vedio.Name + " 厂商：" + vedio.Manufacturer + " 数量：" + HardwareInfo.VideoControllerCount + " 显存：" + vedio.AdapterRAM + "M";
                VideoDetail.Add(new HardwareDetail("显卡", InfoString));
            }
            return VideoDetail;
        }
        /// <summary>
        /// Same as GetVideoDetailList with description and PNP device id added.
        /// </summary>
        public static List<HardwareDetail> GetVideoDetailDetailList()
        {
            List<HardwareDetail> VideoDetail = new List<HardwareDetail>();
            string InfoString = "";
            if (HardwareInfo.vedioInfo == null)
            {
                HardwareInfo.vedioInfo = HardwareHelper.HardwareInfo.GetVedioInfo();
            }
            foreach (VEDIOINFO vedio in HardwareInfo.vedioInfo)
            {
                InfoString = "描述：" + vedio.Description + " 名字：" + vedio.Name + " 厂商：" + vedio.Manufacturer + " 数量：" + HardwareInfo.VideoControllerCount + " PNP：" + vedio.PNPDeviceID + " 显存：" + vedio.AdapterRAM + "M";
                VideoDetail.Add(new HardwareDetail("显卡", InfoString));
            }
            return VideoDetail;
        }
        /// <summary>
        /// 获取显示器详细信息
        /// </summary>
        /// <returns></returns>
        public static List<HardwareDetail> GetMonitorDetailList()
        {
            List<HardwareDetail> monitorDetail = new List<HardwareDetail>();
            string InfoString = "";
            Monitor monitor = new Monitor();
            // 0 means not yet read. ResH is the width and ResV the height, so the text shows
            // width x height.
            if (HardwareInfo.ResH == 0)
            {
                // Taken from the primary screen only; once cached it is not read again if the
                // resolution changes.
                HardwareInfo.ResH = Screen.PrimaryScreen.Bounds.Width;
            }
            if (HardwareInfo.ResV == 0)
            {
                HardwareInfo.ResV = Screen.PrimaryScreen.Bounds.Height;
            }
            // InchSize uses 0.0 and DeviceName the empty string as the unset mark, so a lookup
            // that returns that mark is repeated on the next call.
            if (HardwareInfo.InchSize == 0.0)
            {
                HardwareInfo.InchSize = HardwareInfo.GetTruesize();
            }
            if (HardwareInfo.DeviceName == "")
            {
                HardwareInfo.DeviceName = HardwareInfo.GetMonitorManufacturer();
            }
            if (monitor.DeviceID == "Virtual Monitor" && HardwareInfo.DeviceName != "")
            {
                InfoString = " 厂商：" + HardwareInfo.DeviceName + " 分辨率：" + HardwareInfo.ResH + "x" + HardwareInfo.ResV + " 尺寸：" + HardwareInfo.InchSize;
            }
            else
            {
                InfoString = " 厂商：" + HardwareInfo.DeviceName + " 分辨率：" + HardwareInfo.ResH + "x" + HardwareInfo.ResV + " 尺寸：" + HardwareInfo.InchSize;
            }
            // Exactly one row is returned, whatever the number of monitors.
            monitorDetail.Add(new HardwareDetail("显示器", InfoString));
            return monitorDetail;
        }
        /// <summary>
        /// 获取网卡详细信息
        /// </summary>
        /// <returns></returns>
        public static List<HardwareDetail> GetNetcardDetailList()
        {
            List<HardwareDetail> netCardDetail = new List<HardwareDetail>();
            string InfoString = "";
            // Running counter for titles: three adapters get "网卡1", "网卡2" and "网卡3".
            int i = 0;
            if (HardwareInfo.netCardInfo == null)
            {
                HardwareInfo.netCardInfo = HardwareHelper.HardwareInfo.GetNetCardInfo();
            }
            foreach (NETCARDINFO netCard in HardwareInfo.netCardInfo)
            {
                i++;

                // Speed is printed as stored, labelled Mbps.
                InfoString = " 厂商：" + netCard.Manufacturer + " 速率：" + netCard.Speed + " Mbps";

                netCardDetail.Add(new HardwareDetail("网卡" + i, InfoString));


            }
            return netCardDetail;
        }
        /// <summary>
        /// 获取声卡详细信息
        /// </summary>
        /// <returns></returns>
        public static List<HardwareDetail> GetSoundDetailList()
        {
            List<HardwareDetail> soundDetail = new List<HardwareDetail>();
            string InfoString = "";
            if (HardwareInfo.soundCardInfo == null)
            {
                HardwareInfo.soundCardInfo = HardwareHelper.HardwareInfo.GetSoundCardInfo();
            }
            foreach (SOUNDINFO soundCard in HardwareInfo.soundCardInfo)
            {
                // A null entry in the cached list yields an "集成声卡" row instead of throwing.
                if (soundCard != null)
                {
                    InfoString = " 型号：" + soundCard.ProductName + " 厂商：" + soundCard.Manufacturer;
                }
                else
                {
                    InfoString = "集成声卡";
                }
                soundDetail.Add(new HardwareDetail("声卡", InfoString));
            }

            // An empty sound-card list gives an empty result, never a default row.
            return soundDetail;
        }
        public static List<HardwareDetail> GetBatteryDetailList()
        {
            List<HardwareDetail> batteryDetail = new List<HardwareDetail>();
            string InfoString = "";
            if (HardwareInfo.batteryInfo == null)
            {
                HardwareInfo.batteryInfo = HardwareHelper.HardwareInfo.GetBatteryInfo();
            }
            // If the getter returned null, the per-battery rows are skipped and the method goes on
            // to esInfo.
            if (HardwareInfo.batteryInfo != null)
            {
                foreach (BATTERYINFO batt in HardwareInfo.batteryInfo)
                {
                    InfoString = " 设备ID：" + batt.DeviceID + " 名字：" + batt.Name + " 电量：" + batt.EstimatedChargeRemaining;
                    batteryDetail.Add(new HardwareDetail("电池", InfoString));
                }

            }
            // esInfo has its own lazy fill, independent of batteryInfo, and the same null check
            // afterwards.
            if (HardwareInfo.esInfo == null)
            {
                HardwareInfo.esInfo = HardwareHelper.HardwareInfo.GetEsBattteryInfo();
            }
            if (HardwareInfo.esInfo != null)
            {
                       
                        // Only the first esInfo entry is read, giving at most one "电池容量：" row
                        // after the per-battery rows.
                        InfoString = "设计电压：" + HardwareInfo.esInfo[0].DesignVoltage + "MV" + " 最大充电：" + HardwareInfo.esInfo[0].FullChargedCapacity + "mWh" ;
                        batteryDetail.Add(new HardwareDetail("电池容量：", InfoString));

            }
            return batteryDetail;
        }
        public static List<HardwareDetail> GetMouseDetailList()
        {
            List<HardwareDetail> mouseDetail = new List<HardwareDetail>();
            string InfoString = "";
            if (HardwareInfo.mouseInfo == null)
            {
                HardwareInfo.mouseInfo = HardwareHelper.HardwareInfo.GetMouseInfo();
            }
            foreach (MOUSEINFO theMouse in HardwareInfo.mouseInfo)
            {
                // One row per mouse: name, button count and PointingType as stored.
                InfoString = "类型：" + theMouse.Name + " 鼠标按钮数量:" + theMouse.NumberOfButtons + " 硬件接口：" + theMouse.PointingType;
                mouseDetail.Add(new HardwareDetail("鼠标", InfoString));

            }
            return mouseDetail;
        }
        public static List<HardwareDetail> GetOtherDetailList()
        {
            List<HardwareDetail> otherDetail = new List<HardwareDetail>();
            string InfoString = "";
            // Shares the batteryInfo cache with GetBatteryDetailList, so whichever runs first does
            // the query.
            if (HardwareInfo.batteryInfo == null)
            {
                HardwareInfo.batteryInfo = HardwareHelper.HardwareInfo.GetBatteryInfo();
            }
            // Both caches are fetched before any row is built, so a throw in either getter ends
            // the method with no result.
            if (HardwareInfo.keybaordInfo == null)
            {
                HardwareInfo.keybaordInfo = HardwareHelper.HardwareInfo.GetKeybaordInfo();
            }
            if (HardwareInfo.batteryInfo != null)
            {
                foreach (BATTERYINFO theBatt in HardwareInfo.batteryInfo)
                {
                    InfoString = "类型：" + theBatt.Name + " 电池状况:" + theBatt.BatteryStatus + " 电量：" + theBatt.EstimatedChargeRemaining;
                    // The title carries the total batterycount, so every battery row repeats it:
                    // if batterycount is 2, both rows are titled "电池数量：2".
                    otherDetail.Add(new HardwareDetail("电池数量：" + HardwareInfo.batterycount, InfoString));
                }
            }
            if (HardwareInfo.keybaordInfo != null)
            {
                foreach (KEYBOARDINFO theKey in HardwareInfo.keybaordInfo)
                {
                    InfoString = "类型：" + theKey.Name + " 属性:" + theKey.Description + " 硬件接口：" + theKey.Layout;
                    // Same pattern for keyboards: each row's title repeats keybaordcount.
                    otherDetail.Add(new HardwareDetail("键盘数量：" + HardwareInfo.keybaordcount, InfoString));
                }
            }

            return otherDetail;
        }
        /// <summary>
        /// One row per optical drive with name, description and head count; like most builders
        /// here, it has no try/catch.
        /// </summary>
        public static List<HardwareDetail> GetCDROMDetailList()
        {
            List<HardwareDetail> cdromDetail = new List<HardwareDetail>();
            string InfoString = "";
            if (HardwareInfo.cdromInfo == null)
            {
                HardwareInfo.cdromInfo = HardwareHelper.HardwareInfo.GetCDROMInfo();
            }
            foreach (CDROMINFO theCDROM in HardwareInfo.cdromInfo)
            {
                InfoString = "类型：" + theCDROM.Name + " 属性:" + theCDROM.Description + " 磁头：" + theCDROM.NumberOfHeads;
                cdromDetail.Add(new HardwareDetail("光驱", InfoString));
            }
            return cdromDetail;
        }
    }
}
