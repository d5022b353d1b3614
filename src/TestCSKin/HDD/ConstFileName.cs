using System.IO;

namespace HDD.Configuration
{
    /// <summary>
    /// 测试用的文件和文件夹
    /// </summary>
    public class ConstFileName
    {
        //系统的临时文件夹
        public static readonly string TempPath = Path.GetTempPath();
    }
}
