namespace logs
{
    /// <summary>
    /// The detail screen's log: the same debug log as Helper.AddDebugLog.
    /// </summary>
    public class LogWriter
    {
        public static void Logger(string strLog)
        {
            TestCSKin.Helper.AddDebugLog(strLog);
        }
    }
}
