/*
 * Declares three static void methods, one of them taking a channel and an action code; each body
 * is empty, so a call returns at once with no effect.
 */
using Quartz;
using Quartz.Impl;
using Quartz.Impl.Triggers;
namespace TestCEF
{
#pragma warning disable CS1591
class InfoUpdate
    {
    public static void ProcTimerInfoUpdate()
    {
    }
    public static void InfoUpdateSoftware(string strChannel, string strActionCode)
    {
    }
    public static void InfoUpdateSoftware()
    {
    }
    }
#pragma warning restore CS1591
}
