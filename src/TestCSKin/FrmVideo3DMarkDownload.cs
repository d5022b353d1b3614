/*
 * Dialog that keeps the benchmark package in the 3DMark folder in step with the version the update
 * service reports, then runs 3DMark.exe from it. CheckIsPopVideo3DMarkFrm fetches the version and
 * URL; when they differ from version.txt it shows this dialog, whose button starts a
 * BackgroundWorker that downloads the zip to the temp path, replaces the folder with its contents
 * and runs the program, reporting progress to the bar and label. When the versions match it runs
 * the program at once on the calling thread. Each output line goes through the ReadStdOutput and
 * ReadErrOutput events to the status label, marshalled to the UI thread.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using HDD.Configuration;
using TestCSKin.Bench;
using TestCSKin.Utils;

namespace TestCSKin
{
    /// <summary>
    /// Both delegates take one string, so ShowStaticInfo fits DelReadStdOutput when it is passed to
    /// BeginInvoke.
    /// </summary>
    public delegate void DelReadStdOutput(string result);
    public delegate void DelReadErrOutput(string result);

    public class FrmVideo3DMarkDownload : CCWin.CCSkinMain
    {
        /// <summary>
        /// Static, so all instances share the last fetched URL; set by CheckIsPopVideo3DMarkFrm,
        /// read by the Load handler and by DownloadFile.
        /// </summary>
        public static string strFileURL;
        /// <summary>
        /// Temp path of the downloaded zip; DownloadFile sets it and UnZipBench3DMark extracts from
        /// it.
        /// </summary>
        public string strUpdateSetupFilename;
        /// <summary>
        /// Version reported by the service, compared with LocalVideoVersion and shown in the Load
        /// text.
        /// </summary>
        public string strVersion;
        private DelReadStdOutput _readStdOutput;
        private DelReadErrOutput _readErrOutput;
        public int iUpdateStep;
        //3DMark安装在程序旁边的3DMark文件夹
        private static readonly string strBench3DMarkPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "3DMark");
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lState2;
        private CCWin.SkinControl.SkinButton btButton;
        private CCWin.SkinControl.SkinProgressBar skinProgressBar1;
        private System.Windows.Forms.Panel panel3;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Download;
        private System.Windows.Forms.Label lDownloadInfo;

        /// <summary>
        /// Handlers are kept in the private field, which p_OutputDataReceived calls directly after
        /// a null check.
        /// </summary>
        public event DelReadStdOutput ReadStdOutput
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                _readStdOutput += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                _readStdOutput -= value;
            }
        }

        public event DelReadErrOutput ReadErrOutput
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                _readErrOutput += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                _readErrOutput -= value;
            }
        }

        /// <summary>
        /// Null when version.txt is missing; if the service version is also null the two compare
        /// equal and the dialog is skipped.
        /// </summary>
        public string LocalVideoVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string strVersionFile = Path.Combine(strBench3DMarkPath, "version.txt");
                return File.Exists(strVersionFile) ? File.ReadAllText(strVersionFile).Trim() : null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmVideo3DMarkDownload()
        {
            // Handlers added here come first in each invocation list, so the label is updated
            // before any handler attached later.
            InitializeComponent();
            ReadStdOutput += new DelReadStdOutput(ReadStdOutputAction);
            ReadErrOutput += new DelReadErrOutput(ReadErrOutputAction);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmVideo3DMarkDownload_Load(object sender, EventArgs e)
        {
            // Shows "3DMark not installed" when version.txt is missing and "new version available"
            // otherwise, with strVersion in parentheses; strVersion must already be fetched, as
            // CheckIsPopVideo3DMarkFrm does before ShowDialog.
            lState2.Text = (LocalVideoVersion == null ? "未安装3DMark测试程序" : "3DMark测试程序有新版本") + "（" + strVersion + "），请下载";
            linkLabel1.Text = strFileURL;
        }

        /// <summary>
        /// 显示更新界面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckIsPopVideo3DMarkFrm()
        {
            // Always blocks: returns true after the modal dialog closes, or runs the installed
            // 3DMark.exe on the calling thread and returns false once it exits.
            BenchVideo.CheckUpdateStatus(ref strVersion, ref strFileURL);
            // Plain string inequality, so any difference, including an older server version, leads
            // to a download.
            if (LocalVideoVersion != strVersion)
            {
                //下载、解压并运行后窗口自己关闭
                ShowDialog();
                return true;
            }
            RealAction(Path.Combine(strBench3DMarkPath, "3DMark.exe"), "");
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UnZipBench3DMark()
        {
            // The folder is deleted first because ExtractToDirectory throws IOException when a
            // file it would create already exists.
            if (Directory.Exists(strBench3DMarkPath))
                Directory.Delete(strBench3DMarkPath, true);
            ZipFile.ExtractToDirectory(strUpdateSetupFilename, strBench3DMarkPath);
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DownloadFile()
        {
            // The temp file is named after the last segment of the URL path, so a path ending in
            // /pkg/demo.zip gives demo.zip; File.Create overwrites an earlier file of that name.
            strUpdateSetupFilename = Path.Combine(ConstFileName.TempPath, Path.GetFileName(new Uri(strFileURL).AbsolutePath));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strFileURL);
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (FileStream file = File.Create(strUpdateSetupFilename))
            {
                // ContentLength is -1 when the server sends no length; progress then stays 0 and
                // the total shows as 0 KB, since -1 / 1024 is 0 in long arithmetic.
                long lTotal = response.ContentLength, lRead = 0;
                byte[] buffer = new byte[8192];
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    file.Write(buffer, 0, n);
                    lRead += n;
                    // The percentage uses long arithmetic before the int cast: 512000 of 2048000
                    // bytes gives 25. Each 8 KB chunk reports once, and BackgroundWorker posts
                    // each report to the UI thread.
                    backgroundWorker_Download.ReportProgress(lTotal > 0 ? (int)(lRead * 100 / lTotal) : 0,
                        "已下载 " + lRead / 1024 + " KB / " + lTotal / 1024 + " KB");
                }
            }
        }

        #region backgroundworker
        /// <summary>
        /// 下载部分
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btButton_Click(object sender, EventArgs e)
        {
            // Disabled so a second click cannot call RunWorkerAsync while the worker is busy,
            // which throws InvalidOperationException; it is re-enabled only on error.
            btButton.Enabled = false;
            backgroundWorker_Download.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread: download, unzip and run, each step needing the one before.
        /// After the download the bar stays at 100 while the label changes. RealAction blocks until
        /// the program exits, so the dialog stays open during the test; an exception from any step
        /// ends the work and arrives as e.Error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_Download_DoWork(object sender, DoWorkEventArgs e)
        { 
            DownloadFile();
            backgroundWorker_Download.ReportProgress(100, "正在解压");
            UnZipBench3DMark();
            backgroundWorker_Download.ReportProgress(100, "正在测试");
            RealAction(Path.Combine(strBench3DMarkPath, "3DMark.exe"), "");
        }

        private void backgroundWorker_Download_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the UI thread by BackgroundWorker, so the controls are set directly.
            skinProgressBar1.Value = e.ProgressPercentage;
            lDownloadInfo.Text = (string)e.UserState;
        }

        /// <summary>
        /// On error it logs and shows the message and re-enables the button for a retry; on success
        /// Close ends the ShowDialog in CheckIsPopVideo3DMarkFrm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_Download_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Helper.AddDebugLog("3DMark download: " + e.Error.Message);
                lDownloadInfo.Text = "下载失败：" + e.Error.Message;
                btButton.Enabled = true;
                return;
            }
            Close();
        }

        /// <summary>
        /// 运行程序并等它结束，它的每一行输出交给ReadStdOutput / ReadErrOutput
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RealAction(string StartFileName, string StartFileArg)
        {
            // Start throws Win32Exception if the file does not exist. The line handlers run on
            // thread-pool threads, hence the InvokeRequired check in ShowStaticInfo; WaitForExit
            // without a timeout also waits until both redirected streams reach their end, so every
            // line is handed over before Close.
            Process CmdProcess = new Process();
            CmdProcess.StartInfo.FileName = StartFileName;
            CmdProcess.StartInfo.Arguments = StartFileArg;
            CmdProcess.StartInfo.CreateNoWindow = true;
            CmdProcess.StartInfo.UseShellExecute = false;
            CmdProcess.StartInfo.RedirectStandardOutput = true;
            CmdProcess.StartInfo.RedirectStandardError = true;
            CmdProcess.OutputDataReceived += new DataReceivedEventHandler(p_OutputDataReceived);
            CmdProcess.ErrorDataReceived += new DataReceivedEventHandler(p_ErrorDataReceived);
            CmdProcess.Start();
            CmdProcess.BeginOutputReadLine();
            CmdProcess.BeginErrorReadLine();
            CmdProcess.WaitForExit();
            CmdProcess.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void p_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Data is null when the stream ends; that marker is not forwarded.
            if (e.Data != null && _readStdOutput != null)
                _readStdOutput(e.Data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void p_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null && _readErrOutput != null)
                _readErrOutput(e.Data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadStdOutputAction(string result)
        {
            ShowStaticInfo(result);
        }

        /// <summary>
        /// Error lines are logged as well as shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadErrOutputAction(string result)
        {
            Helper.AddDebugLog("3DMark: " + result);
            ShowStaticInfo(result);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CmdProcess_Exited(object sender, EventArgs e)
        {


        }

        #endregion

        /// <summary>
        /// 迅雷下载
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DownloadFileXunLei()
        { 

        }

        /// <summary>
        /// Each line replaces the label text, so only the latest is visible. BeginInvoke re-enters
        /// this method on the UI thread without waiting, so the reader thread is not held.
        /// InvokeRequired is false when the label has no window handle yet, as on the direct-run
        /// path where the dialog is never shown, and the text is then set on the calling thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowStaticInfo(string strOutput)
        { 
            if (lState2.InvokeRequired)
                lState2.BeginInvoke(new DelReadStdOutput(ShowStaticInfo), strOutput);
            else
                lState2.Text = strOutput;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmVideo3DMarkDownload_Deactivate(object sender, EventArgs e)
        {
          
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmVideo3DMarkDownload_Resize(object sender, EventArgs e)
        {
         
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks three 420-pixel-wide panels at y 0, 50 and 150 in a 420 by 200 fixed dialog and
        /// wires the button, the Load event and the worker's three events. WorkerReportsProgress
        /// must stay true, or ReportProgress throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lState2 = new System.Windows.Forms.Label();
            this.skinProgressBar1 = new CCWin.SkinControl.SkinProgressBar();
            this.lDownloadInfo = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btButton = new CCWin.SkinControl.SkinButton();
            this.backgroundWorker_Download = new System.ComponentModel.BackgroundWorker();
            // 
            // panel1: the title, with the benchmark's picture
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(40, 56, 74);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 50);
            this.panel1.TabIndex = 0;
            this.pictureBox1.Location = new System.Drawing.Point(10, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 12F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(50, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "3DMark 显卡测试";
            // 
            // panel2: the state, the download's progress and size
            // 
            this.panel2.Controls.Add(this.lState2);
            this.panel2.Controls.Add(this.skinProgressBar1);
            this.panel2.Controls.Add(this.lDownloadInfo);
            this.panel2.Location = new System.Drawing.Point(0, 50);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 100);
            this.panel2.TabIndex = 1;
            this.lState2.Location = new System.Drawing.Point(15, 12);
            this.lState2.Name = "lState2";
            this.lState2.Size = new System.Drawing.Size(390, 22);
            this.lState2.TabIndex = 0;
            this.skinProgressBar1.Location = new System.Drawing.Point(15, 42);
            this.skinProgressBar1.Name = "skinProgressBar1";
            this.skinProgressBar1.Size = new System.Drawing.Size(390, 14);
            this.skinProgressBar1.TabIndex = 1;
            this.lDownloadInfo.Location = new System.Drawing.Point(15, 64);
            this.lDownloadInfo.Name = "lDownloadInfo";
            this.lDownloadInfo.Size = new System.Drawing.Size(390, 22);
            this.lDownloadInfo.TabIndex = 2;
            // 
            // panel3: the download's address and the download button
            // 
            this.panel3.Controls.Add(this.linkLabel1);
            this.panel3.Controls.Add(this.btButton);
            this.panel3.Location = new System.Drawing.Point(0, 150);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(420, 50);
            this.panel3.TabIndex = 2;
            this.linkLabel1.Location = new System.Drawing.Point(15, 16);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(280, 20);
            this.linkLabel1.TabIndex = 0;
            this.btButton.Location = new System.Drawing.Point(305, 10);
            this.btButton.Name = "btButton";
            this.btButton.Size = new System.Drawing.Size(100, 30);
            this.btButton.TabIndex = 1;
            this.btButton.Text = "下载";
            this.btButton.Click += new System.EventHandler(this.btButton_Click);
            // 
            // backgroundWorker_Download
            // 
            this.backgroundWorker_Download.WorkerReportsProgress = true;
            this.backgroundWorker_Download.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Download_DoWork);
            this.backgroundWorker_Download.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Download_ProgressChanged);
            this.backgroundWorker_Download.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Download_RunWorkerCompleted);
            // 
            // FrmVideo3DMarkDownload
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmVideo3DMarkDownload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下载3DMark";
            this.Load += new System.EventHandler(this.FrmVideo3DMarkDownload_Load);
        }
    }
}
