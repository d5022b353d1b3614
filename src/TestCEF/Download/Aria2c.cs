/*
 * Runs the aria2c executable as a child process to fetch one DownloadInfo's link, and turns each
 * line it prints into status and progress on that same object. DownloadFileTaskAsync builds the
 * command line with QuoteArgument. ExecuteAria2c starts the process and blocks until it exits,
 * while ShowInfo parses each output line as it arrives. ShowInfo sets Success or Error when it
 * sees a completion or abort line. Afterwards DownloadFileTaskAsync turns any other status into
 * Error.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace TestCEF.Download
{
    partial class Aria2c
    {
        private DownloadInfo _DownloadInfo;
        public DownloadInfo DownloadInfo
        {
            get
            {
                return _DownloadInfo;
            }
            set
            {
                _DownloadInfo = value;
            }
        }
        public async Task DownloadFileTaskAsync(DownloadInfo info)
       {
            string argument = string.Empty;
            if (info == null)
            {
                return;
            }

            info.Status = DownStatus.Downloading;

            NotifyMessage(string.Format("开始下载：{0}，备用下载{1} ", info.DownLink, info.MegaBytesDownloaded));

            

            argument += QuoteArgument(info.DownLink);
            argument += " --allow-overwrite=true";
            argument += " --auto-file-renaming=true ";
            argument += " --continue=true ";
            argument += " --show-console-readout=false ";// 终端上以摘要格式的格式进行输出
            argument += " --header \"Accept-Encoding:gzip,deflate\"";
            argument += " --check-integrity=true ";
            argument += " --max-concurrent-downloads=9 ";
            argument += " --max-connection-per-server=5 ";
            argument += " --event-poll=poll  ";
            argument += " --disk-cache=128M ";
            argument += " --file-allocation=falloc ";
            argument += " --min-split-size=10M ";
            argument += " --follow-metalink=true ";
            // -o and -d place the download at FilePath\FileNameTemp, which is the path ShowInfo
            // renames on completion. An empty value quotes to "", so the option is left without an
            // operand.
            argument += " -o " + QuoteArgument(info.FileNameTemp);
            argument += " -d " + QuoteArgument(info.FilePath);
            ExecuteAria2c(argument, info, (s, e) =>
            {
                // After Stop has been set, later readout lines are dropped, so ShowInfo cannot put
                // Downloading back.
                if (info.Status == DownStatus.Stop)
                {
                    return;
                }

                if (string.IsNullOrEmpty(e.Data))
                {
                    return;
                }
               
               
                ShowInfo(e.Data, info);
               
            });

            // Success and Error come from ShowInfo reading aria2c's own output and are kept as
            // they are. Any other status, such as Downloading left by the last progress line or
            // Stop, becomes Error with a failure message.
            if (info.Status == DownStatus.Success)
            {
            
             
            }
            else if(info.Status == DownStatus.Error)
            {
                ;
            }
            else
            {
                info.Status = DownStatus.Error;
                NotifyMessage("下载失败."+info.DownLink);
                
            }
          
        }

        /// <summary>
        /// Quotes one token for Windows command-line splitting. A run of backslashes is kept as is
        /// unless a quote follows it; then the run is doubled and one more backslash escapes the
        /// quote. A run at the very end is doubled so it cannot escape the closing quote. C:\dl\
        /// becomes "C:\dl\\" and a"b becomes "a\"b". Null or empty input returns "" with no quotes
        /// at all.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            StringBuilder builder = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    builder.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    builder.Append('\\', backslashes);
                }
                builder.Append(c);
                backslashes = 0;
            }
            builder.Append('\\', backslashes * 2);
            builder.Append('"');
            return builder.ToString();
        }

        /// <summary>
        /// 下载
        /// </summary>
        private static void ExecuteAria2c(string argument, DownloadInfo info, DataReceivedEventHandler output)
        {
          
            // The working directory comes from the DownLoadTempPath app setting and the executable
            // path from Aria2Path.
            using (Process proc = new Process())
            {
                proc.StartInfo.WorkingDirectory = ConfigurationManager.AppSettings["DownLoadTempPath"];
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.CreateNoWindow = true;
                proc.StartInfo.ErrorDialog = false;
                proc.StartInfo.RedirectStandardInput = true;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.RedirectStandardError = true;
              


                proc.StartInfo.FileName = ConfigurationManager.AppSettings["Aria2Path"];
                proc.StartInfo.Arguments = argument;

                proc.OutputDataReceived += output;
                proc.ErrorDataReceived += (s, e) =>
                {
                    if (info.Status == DownStatus.Stop)
                    {
                        return;
                    }

                    if (e == null) return;

                    NotifyMessage(e.Data);
                };

                proc.Start();
                info._pid = proc.Id;
                proc.BeginErrorReadLine();
                proc.BeginOutputReadLine();
                // The parameterless WaitForExit also waits for the redirected streams to reach end
                // of file. So every output line has passed through ShowInfo before
                // DownloadFileTaskAsync checks Status.
                proc.WaitForExit();
                proc.Close();
            }
        }

        // 输出格式示例: [#0b6888 3.9MiB/5.0MiB(78%) CN:1 DL:7.6MiB]
        private static void ShowInfo(string outputstr, DownloadInfo info)
        {
            // Matches the summary readout: group 1 is the id after #, group 3 the percent digits,
            // group 5 the CN count, group 7 the DL value and group 9 the ETA. CN, DL and ETA may
            // each be absent.
            Regex reg = new Regex(@"^\[#([0-9a-z]+)\s+([^\(]+)\(([0-9]+)[^\)]*\)(\s+CN:([0-9]+))*\s+(DL:(\S+))*(\s+ETA:(\S+))*\]");

            if (string.IsNullOrEmpty(outputstr)) return;

            var result = reg.Match(outputstr);

            // 下载完成（结果表后的 "(OK):download completed."）
            if (outputstr.Contains("FileAlreadyExistsException") || outputstr.Contains("(OK):download completed."))
            {
                // Either text counts as completion, and the temp file is renamed to FileNameOrg in
                // the same directory. File.Move throws if that name is already taken.
                info.Status = DownStatus.Success;
                //反馈下载小助手（-d 把临时文件写在 FilePath 下）
                    System.IO.File.Move(System.IO.Path.Combine(info.FilePath, info.FileNameTemp), System.IO.Path.Combine(info.FilePath, info.FileNameOrg));

                NotifyMessage("false,24,下载完成"+info.SoftName);

                return;
            }

            // 无法访问
            if (outputstr.Contains(info.DownLink) && outputstr.Contains("Download aborted.") && outputstr.Contains("No URI available."))

            {
                // All three texts must appear on the same line, so an abort reported for another
                // link leaves this download alone.
                info.Status = DownStatus.Error;
                //反馈下载小助手
                NotifyMessage("false,36,无法访问" + info.SoftName);
                return;
            }
           

            //取不到信息返回
            if (!result.Success)
            {
                return;
            }

            // Group 3 is the percentage from the readout, e.g. 78 from "(78%)", stored on every
            // match; the readout's sizes carry units (3.9MiB/5.0MiB), so the whole counts as 100.
            info.MegaBytesDownloaded = Int64.Parse(result.Groups[3].Value);
            info.TotalBytesToDownload = 100;
            // With the total fixed at 100, a readout of 78% gives 78 * 1.0 / 100 * 100 = 78.
            info.Progress = info.TotalBytesToDownload == 0 ? 0 : (int)((info.MegaBytesDownloaded * 1.0 / info.TotalBytesToDownload) * 100);


            long downloadSpeed;
            // TryParse leaves 0 when group 7 is empty or is not a plain integer, such as a value
            // with a unit like 7.6MiB.
            Int64.TryParse(result.Groups[7].Value, out downloadSpeed);
            info.DownloadSpeed = downloadSpeed;
            info.DownloadStatic = result.Groups[1].Value;
            // Each matched readout line puts Downloading back and stamps SuccessTime with the
            // local time. SuccessTime therefore records when progress was last reported.
            info.Status = DownStatus.Downloading;

            //30秒没有进度
            info.SuccessTime = DateTime.Now;
        }
    }
}
