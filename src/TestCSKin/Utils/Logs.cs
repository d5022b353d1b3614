/*
 * Passes each error line unchanged to Helper.AddDebugLog, which adds the timestamp.
 */
namespace TestCSKin.Utils
{
    /// <summary>
    /// 错误日志：写入程序的调试日志（Helper.AddDebugLog）
    /// </summary>
    public class Logs
    {
        public static void SaveErrorLog(string strLog)
        {
            Helper.AddDebugLog(strLog);
        }
    }
}
