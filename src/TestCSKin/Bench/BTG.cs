/*
 * Thin game-test wrappers: BTGCpu runs the integer sort once, and BTGMemory runs the memory read
 * test and maps a positive result to 1 and anything else to 0.
 */
using TestCSKin.Bench;

namespace CI.BTGCpu
{
    /// <summary>
    /// 游戏性能测试的CPU部分：运行一次整数排序测试
    /// </summary>
    public class BTGCpu
    {
        public void Run()
        {
            BenchCPU.IntSort();
        }
    }
}

namespace CI.BTGMemory
{
    /// <summary>
    /// 游戏性能测试的内存部分：运行一次内存读取测试，完成时返回1
    /// </summary>
    public class BTGMemory
    {
        public int Run(double dRate)
        {
            return BenchMemory.MemoryReadTest() > 0 ? 1 : 0;
        }
    }
}
