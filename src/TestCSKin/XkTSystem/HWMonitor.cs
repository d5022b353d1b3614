/*
 * Keeps one shared CentreProcessUnit for the program and copies its CPU model text into a label
 * and a link label.
 */
using System.Windows.Forms;
using SystemInfoDLL.MyDevMgmtDLL;

namespace XkTSystem.HWMonitor
{
    /// <summary>
    /// 本机的处理器（SystemInfoDLL）
    /// </summary>
    public class CoreConfig
    {
        /// <summary>
        /// Created once, on first use of the class; every caller shares this CPU object.
        /// </summary>
        public static readonly CoreConfig Instance = new CoreConfig();

        public CentreProcessUnit CPU = new CentreProcessUnit();
    }

    public class ComputerInformation
    {
        //把处理器的名称写入标签和链接
        public static void SetControlByPackCpu(CentreProcessUnit cpu, CoreConfig config, Label label, LinkLabel link)
        {
            label.Text = link.Text = cpu.GetCPUMode();
        }
    }
}
