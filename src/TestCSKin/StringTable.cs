using System.Text.RegularExpressions;
using SystemInfoDLL.MyDevMgmtDLL;

namespace TestCSKin
{
    /// <summary>
    /// Process-wide strings and flags shared between the screens: the names of this machine's
    /// parts from SystemInfoDLL and the PCI address of its first video adapter.
    /// </summary>
    public class StringTable
    {
        public static string gCPU = new CentreProcessUnit().GetFrontCPU();
        public static string gMemory = new Memory().GetFrontMemVolume();
        public static string gDisk = new HardDrive().GetFrontHardDiskTotal();
        public static string gMB = new BaseBoard().Manufacturer;
        public static string gVideo = new Monitor().GetFrontGPU();

        //第一块显卡的 PCI 地址（总线、设备、功能号），没有显卡时为 -1
        public static int gBusNumber = -1, gDevAddr = -1, gFuncNumber = -1;

        //资讯链接已在浏览器中打开
        public static bool gIsNewsOpen = false;

        static StringTable()
        {
            // GetGPUInfo gives each adapter as "名称 (PCI 0000:01:00.0)".
            Match pci = Regex.Match(new Monitor().GetGPUInfo(), @"PCI [0-9a-fA-F]+:([0-9a-fA-F]{2}):([0-9a-fA-F]{2})\.([0-7])");
            if (pci.Success)
            {
                gBusNumber = System.Convert.ToInt32(pci.Groups[1].Value, 16);
                gDevAddr = System.Convert.ToInt32(pci.Groups[2].Value, 16);
                gFuncNumber = System.Convert.ToInt32(pci.Groups[3].Value, 16);
            }
        }
    }
}
