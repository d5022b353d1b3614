namespace CI.BTGCpu
{
    /// <summary>
    /// 游戏性能测试的CPU部分
    /// </summary>
    public class BTGCpu
    {
        public void Run()
        {
        }
    }
}

namespace CI.BTGMemory
{
    /// <summary>
    /// 游戏性能测试的内存部分：完成时返回1
    /// </summary>
    public class BTGMemory
    {
        public int Run(double dRate)
        {
            return 0;
        }
    }
}
