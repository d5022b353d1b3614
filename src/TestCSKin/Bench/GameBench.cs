/*
 * One shared instance holding an int rate each for CPU, video, memory and disk.
 */
namespace TestCSKin
{
    /// <summary>
    /// 游戏性能：各部件的得分
    /// </summary>
    public class GameBench
    {
        public static readonly GameBench Instance = new GameBench();

        public int CPUTotalRate;
        public int VideoTotalRate;
        public int MemoryTotalRate;
        public int DiskTotalRate;
    }
}
