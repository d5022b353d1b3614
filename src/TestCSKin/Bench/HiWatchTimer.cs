using System.Diagnostics;

namespace TestCSKin
{
    /// <summary>
    /// 高精度计时器（测试用时）
    /// </summary>
    public class HiWatchTimer : Stopwatch
    {
    }
}
