using System.Diagnostics;

namespace TestCSKin.Utils
{
    /// <summary>
    /// 命令行
    /// </summary>
    public class WinCmd
    {
        /// <summary>
        /// Starts the command in the system's shell (/bin/sh -c, cmd.exe /c on Windows) and returns
        /// the running process; its output is read from StandardOutput.
        /// </summary>
        public static Process GetOutput(string strCmd)
        {
            bool isUnix = System.Environment.OSVersion.Platform == System.PlatformID.Unix;
            Process p = new Process();
            p.StartInfo.FileName = isUnix ? "/bin/sh" : "cmd.exe";
            p.StartInfo.Arguments = (isUnix ? "-c \"" : "/c \"") + strCmd.Replace("\"", "\\\"") + "\"";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            return p;
        }
    }
}
