/*
 * Reads memory details from SystemInfoDLL's Memory class and shapes them: a manufacturer per
 * module with one shared channel count, the total size, and the rated and configured speeds. Each
 * method makes a new Memory and asks again for the module table, a list of field dictionaries. The
 * two speed methods read only the first module.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using SystemInfoDLL.MyDevMgmtDLL;

namespace TestCSKin.Utils
{
    /// <summary>
    /// 一条内存：厂商，和内存所用的通道数
    /// </summary>
    public class MemoryModule
    {
        public string Manufacturer { get; set; }
        public string ChannelCount { get; set; }
    }

    /// <summary>
    /// 内存信息：各条内存、总容量和频率（取自系统信息库）
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 每条内存一项；读不到内存表时，一项代表全部内存，厂商和通道为未知
        /// </summary>
        public static List<MemoryModule> GetMemoryModuleInfo()
        {
            List<Dictionary<string, string>> modules = new Memory().GetMemoryModules();
            //通道数：插槽名里的不同通道（Channel A、B…），没有通道名时每条一个通道
            int iChannels = modules.Select(m => Regex.Match(m["BankLabel"] + " " + m["DeviceLocator"], @"channel\s*-?\s*([a-z])\b", RegexOptions.IgnoreCase))
                .Where(m => m.Success).Select(m => m.Groups[1].Value.ToUpper()).Distinct().Count();
            // For example, labels "ChannelA-DIMM0" and "ChannelB-DIMM0" give 2, and two modules
            // with no channel names also give 2. Every module gets the same count.
            string strChannels = (iChannels > 0 ? iChannels : modules.Count).ToString();
            List<MemoryModule> list = modules.Select(m => new MemoryModule { Manufacturer = m["Manufacturer"], ChannelCount = strChannels }).ToList();
            if (list.Count == 0)
                list.Add(new MemoryModule { Manufacturer = "未知", ChannelCount = "未知" });
            return list;
        }

        //总容量（GB）
        public static double GetTotalMemory()
        {
            double dTotal;
            // Parses the text before the first space with the invariant culture; for example, "16
            // GB" gives 16, and text that does not parse gives 0.
            return double.TryParse(new Memory().GetFrontMemVolume().Split(' ')[0], NumberStyles.Float, CultureInfo.InvariantCulture, out dTotal) ? dTotal : 0;
        }

        //内存表里的频率（MHz），没有时为空
        public static string GetMemorySpeed_WMI()
        {
            List<Dictionary<string, string>> modules = new Memory().GetMemoryModules();
            return modules.Count == 0 ? "" : modules[0]["Speed"];
        }

        //内存实际运行的频率（MHz），没有时为0
        public static double GetMemorySpeed_ASPI()
        {
            List<Dictionary<string, string>> modules = new Memory().GetMemoryModules();
            // Parses through MyCommon.DoubleParse with the current culture, so an empty or
            // non-numeric field gives 0.
            return modules.Count == 0 ? 0 : DoubleParse(modules[0]["ConfiguredClockSpeed"], 0);
        }

        public static double DoubleParse(string text, double defaultValue)
        {
            return MyCommon.DoubleParse(text, defaultValue);
        }
    }
}
