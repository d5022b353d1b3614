using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace TestCSKin
{
    /// <summary>
    /// Process helpers used at the start: shell commands, the debug log and the single instance.
    /// </summary>
    public class Helper
    {
        public enum ScoreType
        {
            OfficeScore,
            GameScore,
            CPUScore,
            MemoryScore,
            VideoScore,
            DiskScore
        }

        private static readonly object logLock = new object();

        /// <summary>
        /// Runs a command line through the system shell and waits for it. A command that fails
        /// or does not exist is ignored.
        /// </summary>
        public static void RUNCMD(string strCmd)
        {
            try
            {
                using (Process p = Utils.WinCmd.GetOutput(strCmd))
                {
                    p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends a timestamped line to DebugLog.txt beside the program.
        /// </summary>
        public static void AddDebugLog(string strLog)
        {
            lock (logLock)
            {
                try
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DebugLog.txt"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + strLog + Environment.NewLine);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns another running process of this program, or null. On Windows the program is the
        /// process's main module; under Mono the main module is the runtime, and the program is
        /// the runtime's argument.
        /// </summary>
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            string runtime = current.MainModule.FileName;
            string program = Assembly.GetEntryAssembly().Location;
            foreach (Process process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(runtime)))
            {
                try
                {
                    if (process.Id == current.Id || process.MainModule.FileName != runtime)
                        continue;
                    if (runtime == program || File.ReadAllText("/proc/" + process.Id + "/cmdline").Split('\0')
                            .Any(arg => Path.GetFileName(arg) == Path.GetFileName(program)))
                        return process;
                }
                catch
                {
                }
            }
            return null;
        }
    }
}
