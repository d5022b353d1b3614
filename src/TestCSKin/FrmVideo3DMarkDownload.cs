using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using TestCSKin.Utils;

namespace TestCSKin
{
    public class FrmVideo3DMarkDownload : CCWin.CCSkinMain
    {
        public static string strFileURL;
        public string strUpdateSetupFilename;
        public string strVersion;
        private DelReadStdOutput _readStdOutput;
        private DelReadErrOutput _readErrOutput;
        public int iUpdateStep;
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

        public event DelReadStdOutput ReadStdOutput
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        public event DelReadErrOutput ReadErrOutput
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        public string LocalVideoVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmVideo3DMarkDownload()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmVideo3DMarkDownload_Load(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// 显示更新界面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckIsPopVideo3DMarkFrm()
        {
            return true;
           
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UnZipBench3DMark()
        {
     
           
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DownloadFile()
        {

               
        }

        #region backgroundworker
        /// <summary>
        /// 下载部分
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btButton_Click(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_Download_DoWork(object sender, DoWorkEventArgs e)
        { 

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_Download_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
    

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RealAction(string StartFileName, string StartFileArg)
        {
  
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void p_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
  
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void p_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
  
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadStdOutputAction(string result)
        {
  
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadErrOutputAction(string result)
        {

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

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowStaticInfo(string strOutput)
        { 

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

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
       
        }
    }
}
