namespace TestCSKin
{
    /// <summary>
    /// 内存测试
    /// </summary>
    public class MemoryBench
    {
        public static readonly MemoryBench Instance = new MemoryBench();
        public static EnumData.EnumMemory EnumChoice;

        public bool useSSE2;
        public string BenchType = "";

        public void Start()
        {
        }

        public void HPM()
        {
        }
    }
}
