/*
 * Holds the state of one download and is shared between the caller and Aria2c. Aria2c writes
 * Status, progress, speed, the process id and SuccessTime into it while aria2c runs.
 */
using System;

namespace TestCEF.Download
{
    public class DownloadInfo
    {
        /// <summary>
        /// 下载进度
        /// </summary>
        public int Progress
        {
            get
            {
                

                return _progress;
            }
            set
            {
                _progress = value;
              
            }
        }
        private int _progress=0;

        /// <summary>
        /// 下载地址
        /// </summary>
        public string DownLink { get; set; }

        /// <summary>
        /// 最终存储文件目录
        /// </summary>
        public string FilePath { set; get; }

        /// <summary>
        /// 最终文件名
        /// </summary>
        public string FileNameOrg { set; get; }
     

        /// <summary>
        /// 下载的临时文件名，下完后移动到最终目录
        /// </summary>
        public string FileNameTemp
        {
            // Passed to aria2c with -o, and combined with FilePath when it is renamed to
            // FileNameOrg.
            set;get;
        }

        public int SoftID
        {
            get;set;
        }
        public string SoftName { get; set; }
        public string SoftIcon { get; set; }
        public string ID { get; set; }

        /// <summary>
        /// DownloadFileTaskAsync sets Downloading, and ShowInfo moves it to Success or Error. Once
        /// Stop is set, the output handlers ignore further lines.
        /// </summary>
        public DownStatus Status { set; get; }

        /// <summary>
        /// ShowInfo stores the readout percentage here, for example 78.
        /// </summary>
        public long MegaBytesDownloaded { get; set; } = 0;

        /// <summary>
        /// ShowInfo sets this to 100, so Progress ends up equal to MegaBytesDownloaded.
        /// </summary>
        public long TotalBytesToDownload { get; set; } = 0;

        public long DownloadSpeed { get; set; } = 0;
        public string DownloadStatic { get; set; }

        public int PID
        {
            get
            { return _pid; }
            set { _pid = value; }
        }
        /// <summary>
        /// Public field set directly by Aria2c; it holds the same value that PID returns.
        /// </summary>
        public int _pid;

        public string OneKeySilent { get; set; }
        public string IsGreen { get; set; }

        /// <summary>
        /// Set to the local time on each readout line that ShowInfo parses.
        /// </summary>
        public DateTime SuccessTime { get; set; }

        public DateTime CreateTime { get; set; }
    }
}
