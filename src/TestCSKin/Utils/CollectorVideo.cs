/*
 * Reads graphics names from one Monitor made with this object; each property read calls the
 * Monitor method anew, with no caching here.
 */
namespace TestCSKin.Utils
{
    /// <summary>
    /// 显卡信息（SystemInfoDLL）：型号为第一块显卡的名称，芯片为全部显卡的名称和位置
    /// </summary>
    public class CollectorVideo
    {
        private readonly SystemInfoDLL.MyDevMgmtDLL.Monitor monitor = new SystemInfoDLL.MyDevMgmtDLL.Monitor();

        public string VideoModel
        {
            get { return monitor.GetFrontGPU(); }
        }

        public string VideoPlatform
        {
            get { return monitor.GetGPUInfo(); }
        }
    }
}
