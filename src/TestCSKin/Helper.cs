using System;
using System.Diagnostics;
using System.IO;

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
            bool isUnix = Environment.OSVersion.Platform == PlatformID.Unix;
            ProcessStartInfo psi = new ProcessStartInfo(isUnix ? "/bin/sh" : "cmd.exe",
                (isUnix ? "-c \"" : "/c \"") + strCmd.Replace("\"", "\\\"") + "\"");
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            try
            {
                using (Process p = Process.Start(psi))
                {
                    p.StandardOutput.ReadToEnd();
                    p.StandardError.ReadToEnd();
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
        /// Returns another running process of this program, or null. Processes are matched by
        /// name and main module: on Windows the module is the program itself, under Mono the name
        /// is the program's and the module is the runtime.
        /// </summary>
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            string module = current.MainModule.FileName;
            foreach (Process process in Process.GetProcessesByName(current.ProcessName))
            {
                try
                {
                    if (process.Id != current.Id && process.MainModule.FileName == module)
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
