using System.ComponentModel;

namespace TestCSKin
{
    /// <summary>
    /// 硬盘测试
    /// </summary>
    public class DiskBench
    {
        public static readonly DiskBench Instance = new DiskBench();

        //报告进度的后台线程（由性能测试窗体设置）
        public BackgroundWorker Worker;

        public void Start(string strDrive)
        {
        }
    }
}
