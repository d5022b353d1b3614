/*
 * Holds a static reader-writer lock for writing the log; AddDebugLog1 has an empty body and never
 * takes the lock.
 */
using Quartz;
using System.Threading;


namespace TestCEF
{
#pragma warning disable CS1591
class WriteLog
    {
    static ReaderWriterLockSlim LogWriteLock = new ReaderWriterLockSlim(); 
    public static void AddDebugLog1(string logContent)
    {
    }
    }
#pragma warning restore CS1591
}
