using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace TestCSKin.Tests
{
    /// <summary>What the tests do to the program's forms: read their private fields, click and pump.</summary>
    internal static class FormAccess
    {
        internal static T Get<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        /// <summary>Clicks a control that has no PerformClick (a label, a plain button).</summary>
        internal static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Pumps the messages until the condition holds or the milliseconds pass.</summary>
        internal static void Pump(Func<bool> until, int ms = 5000)
        {
            for (var sw = Stopwatch.StartNew(); !until() && sw.ElapsedMilliseconds < ms; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>Pumps the messages for at least half a second, until the worker has ended or the seconds pass.</summary>
        internal static void Wait(BackgroundWorker worker, int seconds = 120)
        {
            for (var sw = Stopwatch.StartNew(); (worker.IsBusy || sw.ElapsedMilliseconds < 500) && sw.Elapsed.TotalSeconds < seconds; )
                Application.DoEvents();
        }
    }
}
