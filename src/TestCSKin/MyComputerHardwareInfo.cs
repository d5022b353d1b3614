/*
 * Builds a seven-line summary of the machine as title/text pairs for display.
 * GetMyComputerHardwareInfo first fills any empty static HardwareInfo caches, the same ones the
 * HardwareDetail builders read. It then derives each text in its own try block, so a failure in
 * one section replaces only that text, mostly with the exception's ToString output. The finished
 * list replaces the static myComputerHardwareInfo field. initMyComputerHardwareInfo also
 * overwrites that field, with one placeholder row per WMI processor object.
 */
using System;
using System.Collections.Generic;
using System.Management;
using HardwareHelper;
using static TestCSKin.WMIHelper;

namespace TestCSKin
{
    class MyComputerHardwareInfo
    {
        private string title;
        private string description;
        /// <summary>
        /// Holds the list from the most recent build; each build assigns a new list rather than
        /// appending.
        /// </summary>
        public static List<MyComputerHardwareInfo> myComputerHardwareInfo = new List<MyComputerHardwareInfo>();
        public string Title { get => title; set => title = value; }
        public string Description { get => description; set => description = value; }
        public MyComputerHardwareInfo(string title, string description)
        {
            this.title = title;
            this.description = description;
        }
        /// <summary>
        /// 获取我的电脑基本信息
        /// </summary>
        /// <returns>我的电脑基本信息集合</returns>
        public static List<MyComputerHardwareInfo> GetMyComputerHardwareInfo()
        {
            List<MyComputerHardwareInfo> m_hardwareList = new List<MyComputerHardwareInfo>();
            string cpuString = "";
            string mainBoardString = "";
            string memoryString = "";
            string diskString = "";
            string driverString = "";

            string vedioString = "";
            string socketString="";

            int memoryTotal = 0;
            long memoryFree = 0;

            // These cache fills run outside any try, so an exception from a getter leaves the
            // method before any list is built.
            if (HardwareInfo.cpuInfo == null)
            {
                HardwareInfo.cpuInfo = HardwareHelper.HardwareInfo.GetCPUInfo();
            }
            if (HardwareInfo.mainBoardInfo == null)
            {
                HardwareInfo.mainBoardInfo = HardwareHelper.HardwareInfo.GetMainBoardInfo();
            }
            if (HardwareInfo.memPhysicalInfo == null)
            {
                HardwareInfo.memPhysicalInfo = HardwareHelper.HardwareInfo.GetMemoryPhysicalInfo();
            }
            if (HardwareInfo.diskDriverInfo == null)
            {
                HardwareInfo.diskDriverInfo = HardwareHelper.HardwareInfo.GetDiskInfo();
            }
            if (HardwareInfo.vedioInfo == null)
            {
                HardwareInfo.vedioInfo = HardwareHelper.HardwareInfo.GetVedioInfo();
            }
            if (HardwareInfo.socketInfo == null)
            {
                HardwareInfo.socketInfo = HardwareHelper.HardwareInfo.Socketlist();
            }
            try
            {
                // Capacity strings are summed as Int32: entries "8" and "8" give 16. Any entry
                // that is not a plain integer throws, and the catch resets the whole total to 0,
                // discarding the partial sum.
                foreach (MEMORYPHYSICALINFO items in HardwareInfo.memPhysicalInfo)
                {
                    string[] memorysize = items.Capacity;

                    for (int i = 0; i < memorysize.Length; i++)
                    {
                        memoryTotal += Convert.ToInt32(memorysize[i]);
                    }
                }
            }
            catch (Exception)
            {

                memoryTotal = 0;
            }
            try
            {
                // Each pass overwrites vedioString, so only the last adapter's name is kept. An
                // empty list leaves it empty, with no "未知" fallback.
                foreach (VEDIOINFO items in HardwareInfo.vedioInfo)
                {
                   
                        vedioString =  items.Name;
                    
                }
            }
            catch (Exception e)
            {
                vedioString = e.ToString();
            }
            try
            {
                string infostring = "";
                // Each adapter adds one line with its designation, adapter, protocol and service
                // names separated by spaces and ended with CRLF. infostring accumulates these
                // lines and becomes the final text.
                foreach (SOCKETINFO items in HardwareInfo.socketInfo)
                {
                    
                    socketString = items.Designation + " " + items.AdapterName + " " + items.ProtocolName + " " + items.ServiceName;
                    socketString += "\r\n";
                    infostring += socketString;
                }
                socketString = infostring;
            }
            catch (Exception e)
            {
                socketString = e.ToString();
            }
            try
            {
                // Only the last CPU survives, as its Name and Description joined by two spaces; an
                // empty list gives "未知".
                foreach (CPUINFO items in HardwareInfo.cpuInfo)
                {
                    //CPU基本信息
                    cpuString = items.Name + " " + " " + items.Description;

                }
                if (cpuString == "")
                {

                    cpuString = "未知";

                }
            }
            catch (Exception e)
            {
                cpuString = e.ToString();
            }
            try
            {

                // memStatus is not filled in this method, so a null value ends up in the catch.
                // Available is treated as bytes: 8589934592 becomes 8192 Mb.
                foreach (MEMORYSTATUS items in HardwareInfo.memStatus)
                {
                    // Each pass overwrites memoryFree, so only the last status entry's Available
                    // counts.
                    memoryFree = Convert.ToInt64(items.Available);

                }
                // The total is printed as summed, with no conversion; if the summing block failed,
                // it shows 0.
                memoryString = "共有：" + memoryTotal + "Mb物理内存,可用：" + (int)(memoryFree / 1024 / 1024) + "Mb";
                if (memoryString == "")
                {
                    memoryString = "未知";
                }
            }
            catch (Exception e)
            {
                memoryString = e.ToString();

            }
            //获取硬盘基本信息
            try
            {
                // Keeps only the last disk's Model, and unlike HardwareDetail it leaves
                // backslashes as they are.
                foreach (DISKINFO items in HardwareInfo.diskDriverInfo)
                {
                    diskString = items.Model;
                }
                if (diskString == "")
                {

                    diskString = "未知";

                }
            }
            catch (Exception e)
            {

                diskString = e.ToString();

            }
            //获取主板基本信息
            try
            {
                // Keeps the last board as manufacturer and product joined by a space. A board with
                // both fields empty still yields " ", so "未知" appears only for an empty list.
                foreach (MAINBOARDINFO items in HardwareInfo.mainBoardInfo)
                {
                    mainBoardString = items.Manufacturer + " " + items.Product;
                }
                if (mainBoardString == "")
                {

                    mainBoardString = "未知";

                }
            }
            catch (Exception e)
            {
                mainBoardString = e.ToString();
            }
            //获取屏幕基本信息
            try
            {
                // GetMonitorDrive comes from WMIHelper through the using static import; an empty
                // result becomes "未知".
                driverString = GetMonitorDrive();
                if (driverString == "")
                {

                    driverString = "未知";

                }
            }
            catch (Exception e)
            {
                driverString = e.ToString();

            }
            // Add order fixes the display order: video, network, CPU, memory, disk, board, driver.
            m_hardwareList.Add(new MyComputerHardwareInfo("显卡：", vedioString));
            m_hardwareList.Add(new MyComputerHardwareInfo("网卡：", socketString));
            m_hardwareList.Add(new MyComputerHardwareInfo("CPU：", cpuString));
            m_hardwareList.Add(new MyComputerHardwareInfo( "内存：", memoryString));
            m_hardwareList.Add(new MyComputerHardwareInfo("硬盘：", diskString));
            m_hardwareList.Add(new MyComputerHardwareInfo("主板：", mainBoardString));
            m_hardwareList.Add(new MyComputerHardwareInfo("驱动：", driverString));
            myComputerHardwareInfo = m_hardwareList;
            return myComputerHardwareInfo;
        }

        private static List<MyComputerHardwareInfo> initMyComputerHardwareInfo()
        {
            // Queries Win32_Processor through WMIHelper and adds one "cpu数量" row with empty text
            // per returned object. A null or empty result leaves an empty list, which still
            // replaces the static field.
            WMIHelper helper = new WMIHelper("Win32_Processor");
            List<MyComputerHardwareInfo> cpuinfo = new List<MyComputerHardwareInfo>();
            if (helper.PathOrQuery != null && helper.PathOrQuery.Count > 0)
            {
                foreach (System.Management.ManagementObject item in helper.PathOrQuery)
                {
                    cpuinfo.Add(new MyComputerHardwareInfo("cpu数量", ""));

                }
            }

            myComputerHardwareInfo = cpuinfo;
            return myComputerHardwareInfo;
        }
    }
}
