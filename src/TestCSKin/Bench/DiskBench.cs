namespace TestCSKin
{
    /// <summary>
    /// 硬盘测试
    /// </summary>
    public class DiskBench
    {
        public static readonly DiskBench Instance = new DiskBench();

        public void Start(string strDrive)
        {
        }
    }
}
