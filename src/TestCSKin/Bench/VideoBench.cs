namespace TestCSKin
{
    /// <summary>
    /// 显卡测试
    /// </summary>
    public class VideoBench
    {
        public static readonly VideoBench Instance = new VideoBench();

        public void Start()
        {
        }
    }
}
