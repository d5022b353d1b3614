/*
 * Gives the first graphics adapter's name, making a new Monitor on each read.
 */
namespace XkTSystem
{
    /// <summary>
    /// 本机的底层信息（SystemInfoDLL）
    /// </summary>
    public class LowLevelInfo
    {
        //第一块显卡的名称
        public static string VideoBoardName
        {
            get { return new SystemInfoDLL.MyDevMgmtDLL.Monitor().GetFrontGPU(); }
        }
    }
}
