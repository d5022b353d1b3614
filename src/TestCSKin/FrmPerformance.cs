/*
 * Hosts a benchmark screen with five sections: CPU, disk, memory, video and a combined gaming
 * score. Each section is a 540 by 519 panel stacked at the same spot, so BringToFront decides
 * which one shows. A navigation label click sets one show flag, and LoadLocalHWInfo fills that
 * section's hardware facts, icons, history list and progress bar state. Each component test runs
 * on its own BackgroundWorker through a singleton runner (CPUBench, DiskBench, MemoryBench,
 * VideoBench); the worker or its completion handler adds or reloads history rows, and completion
 * handlers fill the score labels on the UI thread. Progress bars are stepped by WinForms timers
 * that read isAnimator and each bar's Plustime. The gaming score is built on the UI thread from
 * the latest component scores in FrmSettings, set against stored history scores and weights, then
 * rescaled.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using Features;
using Microsoft.Win32;
using BrightIdeasSoftware;
using XkTSystem;
using XkTSystem.Drawing;
using XkTSystem.HWMonitor;
using CCWin.SkinControl;
using HDD.Configuration;
using ThreadState = System.Threading.ThreadState;

namespace TestCSKin
{
    public class FrmPerformance : Form
    {
        /// <summary>
        /// Section flags. lBench_Click sets at most one of these five to true, and LoadLocalHWInfo
        /// tests them in the order CPU, disk, video, memory, gaming, acting only on the first one
        /// that is set.
        /// </summary>
        public bool isCPUShow = false;
        public bool isVideoShow = false;
        public bool isMemoryShow = false;
        public bool isDiskShow = false;
        public bool isTotalPCShow=false;
        /// <summary>
        /// Gate for the three progress timers: a tick does nothing while this is false.
        /// LoadLocalHWInfo clears it on entry and sets it again in each of its four component
        /// branches, and every start handler sets it. The cancel branches of the CPU, memory and
        /// video completion handlers clear it.
        /// </summary>
        public bool isAnimator = false;
        private bool isInfocDisk = false;
        /// <summary>
        /// Chooses the band set in the memory and video timers: false uses the 98/99 bands with a
        /// shrinking step, true uses the single 96 band that snaps straight to 100.
        /// </summary>
        private bool isInfocCPU = false;
       
        double _aktSpeed;
        long _aktTestsize;
        string _workPath;
        readonly string _workFolder = ConstFileName.TempPath.Replace(@"\\", @"\").Replace(@"\", "\\");
        /// <summary>
        /// Count shown by timer1, which decrements it once per tick and pins it at zero when it
        /// goes below.
        /// </summary>
        int _counter;
        int _direction = 1; //0 down, 1 up
        /// <summary>
        /// _t1 to _t8 hold the last disk values copied in UpdateValues: sequential, 4K and 4K
        /// 64-thread read and write speeds, then read and write access times. Being static, they
        /// are shared by every instance of this form.
        /// </summary>
        private static double _t1 = 0;
        private static double _t2 = 0;
        private static double _t3 = 0;
        private static double _t4 = 0;
        private static double _t5 = 0;
        private static double _t6 = 0;
        private static double _t7 = 0;
        private static double _t8 = 0;

        private static double _t1Min = 0;
        private static double _t2Min = 0;
        private static double _t3Min = 0;
        private static double _t4Min = 0;
        private static double _t5Min = 0;
        private static double _t6Min = 0;

        private static double _t1Max = 0;
        private static double _t2Max = 0;
        private static double _t3Max = 0;
        private static double _t4Max = 0;
        private static double _t5Max = 0;
        private static double _t6Max = 0;
 
        private Color _finalColor;
        private HiWatchTimer _testWatch;
        /// <summary>
        /// Reference instant that timer2 measures its countdown from.
        /// </summary>
        private DateTime _testStart;
        private System.Windows.Forms.Timer spenden_timer;
        private string showMyPerStatus;
        /// <summary>
        /// These nine CPU sub-scores are copied from EnumData in LoadCPUInfo, again after each CPU
        /// run, and saved as a history row after each CPU run.
        /// </summary>
        private int iScore_IntSort = 0, iScore_7zAESSingle = 0, iScore_7zAESMulti = 0,
                   iScore_7zZipSingle = 0, iScore_7zUnZipSingle = 0,
                   iScore_7zZipMulti = 0, iScore_7zUnZipMulti = 0, iScore_7zZipMultiOK = 0, iScore_7zUnZipMultiOK = 0;
        private AutoResetEvent auto = new AutoResetEvent(false);
        public System.Drawing.Image FinalImage;
        /// <summary>
        /// CPU flags; LoadCPUInfo clears the sort, AES and zip flags each time it copies the scores
        /// from EnumData.
        /// </summary>
        public bool bCPUSortValue, bCPUZipValue, bCPUAesValue, bCPUSingleValue, bCPUCancel;
        /// <summary>
        /// Best read and write bandwidth, copied from EnumData in LoadMemoryInfo. A finished memory
        /// run calls LoadMemoryInfo first and then shows these two values.
        /// </summary>
        private double dMemoryReadBandwidthMax, dMemoryWriteBandwidthMax;
        public bool bMemoryRead, bMemoryWrite, bMemoryCancel;
        public bool bVideoDownload, bVideoTest, bVideoCancel;
        /// <summary>
        /// Component weights for the gaming score, copied from EnumData once when the form is
        /// built, so later changes to those EnumData fields are not seen by this instance. A weight
        /// of zero turns that part off in btStartBenchMarkGame_Click.
        /// </summary>
        private double dGameCPURate = EnumData.dGameCPURate, dGameVideoRate = EnumData.dGameVideoRate, dGameMemoryRate = EnumData.dGameMemoryRate, dGameDiskRate = EnumData.dGameDiskRate;
        public bool bGameCPUSelect, bGameVideoSelect, bGameMemorySelect, bGameDiskSelect;
        
        /// <summary>
        /// While false, the section branches of LoadLocalHWInfo and the four start handlers copy
        /// the current state picture, the labelGameStatus text and the CPU bar value into the
        /// matching gaming row; LoadLocalHWInfo also moves the navigation selection then.
        /// </summary>
        public bool bIsClickSubItem = false;

        /// <summary>
        /// Holds the tooltip and the five timers created with it; Dispose releases them through
        /// this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label score_value;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panelDisk;
        private System.Windows.Forms.PictureBox picCopyMyComputer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox comboBox1;
        private SkinButton btStartBenchMarkDisk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label write_score_value;
        private System.Windows.Forms.Label read_score_value;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SkinLine skinLine3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label8;
        private SkinLine skinLine2;
        private SkinLine skinLine4;
        private System.Windows.Forms.Label label9;
        private SkinLine skinLine6;
        private SkinLine skinLine5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label seq_write_label;
        private System.Windows.Forms.Label write_4k;
        private System.Windows.Forms.Label async_4k_w;
        private System.Windows.Forms.Label async_4k_r;
        private System.Windows.Forms.Label read_4k;
        private System.Windows.Forms.Label seq_read_label;
        private System.Windows.Forms.Label access_time_w;
        private System.Windows.Forms.Label access_time_r;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label remaining_time;
        private System.ComponentModel.BackgroundWorker backgroundWorkerDisk;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label hd_firmware;
        private System.Windows.Forms.Label hd_size;
        private System.Windows.Forms.Label hd_name;
        private System.Windows.Forms.Label hd_offset;
        private System.Windows.Forms.Label hd_interface;
        private System.Windows.Forms.Label _activeLabel;
        private System.Windows.Forms.CheckBox checkZugr;
        private System.Windows.Forms.CheckBox check4KAs;
        private System.Windows.Forms.CheckBox check4K;
        private System.Windows.Forms.CheckBox checkSeq;
        private SkinLine skinLine1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox picBoxLogo;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Panel panelCPU;
        private System.Windows.Forms.RichTextBox richTextBoxResult;
        private System.ComponentModel.BackgroundWorker backgroundWorkerCPU;
        private SkinLine skinLine7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox picBoxBenchCPU_TotalState;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lBenchCPUSingleScore;
        private System.Windows.Forms.Label lBenchCPUTotalScore;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panelBenchCPU_Sort;
        private System.Windows.Forms.PictureBox picBoxSort;
        private System.Windows.Forms.Label lBenchCPU_Sort;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panelBenchCPU_Single;
        private System.Windows.Forms.PictureBox picBoxSingle;
        private System.Windows.Forms.Label lBenchCPU_Single;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panelBenchCPU_AES;
        private System.Windows.Forms.PictureBox picBoxAES;
        private System.Windows.Forms.Label lBenchCPU_AES;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panelBenchCPU_ZipUnZip;
        private System.Windows.Forms.PictureBox picBoxZipUnZip;
        private System.Windows.Forms.Label lBenchCPU_ZipUnzip;
        private System.Windows.Forms.Label label26;
        private SkinButton btStartBenchMarkCPU;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lCPUName;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Panel panelMemory;
        private SkinButton btStartBenchMarkMemory;
        private System.Windows.Forms.Panel panelBenchMemory_Write;
        private System.Windows.Forms.PictureBox picBoxWrite;
        private System.Windows.Forms.Label lBenchMemory_Write;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panelBenchMemory_Read;
        private System.Windows.Forms.PictureBox picBoxRead;
        private System.Windows.Forms.Label lBenchMemory_Read;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lBenchMemoryTotalScore;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.PictureBox picBoxBenchMemory_TotalState;
        private SkinLine skinLine8;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.ComponentModel.BackgroundWorker backgroundWorkerMemory;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lMemTotalSize;
        private System.Windows.Forms.Label lMemorySize;
        private System.Windows.Forms.Label lMemoryChannel;
        private System.Windows.Forms.Label lMemoryBrand;
        private System.Windows.Forms.Label lMemoryMHz;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panelScoreHistoryMemory;
        private ObjectListView objectLVMemoryHistory;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private OLVColumn olvColumn3;
        private OLVColumn olvColumn4;
        private OLVColumn olvColumn5;
        private OLVColumn olvColumn6;
        private OLVColumn olvColumn7;
        private System.Windows.Forms.Panel panelBenchMemory;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox btShowMemoryScoreHistory;
        private System.Windows.Forms.PictureBox btMemoryHistoryClose;
        private System.Windows.Forms.Panel panelScoreHistoryCPU;
        private ObjectListView objectLVCPUHistory;
        private OLVColumn olvColumn8;
        private OLVColumn olvColumn9;
        private OLVColumn olvColumn10;
        private OLVColumn olvColumn11;
        private OLVColumn olvColumn12;
        private OLVColumn olvColumn13;
        private System.Windows.Forms.PictureBox btCPUHistoryClose;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panelBenchCPU;
        private System.Windows.Forms.PictureBox btShowCPUScoreHistory;
        private System.Windows.Forms.Panel panelBenchDisk;
        private System.Windows.Forms.Panel panelScoreHistoryDisk;
        private ObjectListView objectLVDiskHistory;
        private OLVColumn olvColumn14;
        private OLVColumn olvColumn15;
        private OLVColumn olvColumn16;
        private OLVColumn olvColumn17;
        private OLVColumn olvColumn18;
        private OLVColumn olvColumn19;
        private System.Windows.Forms.PictureBox btDiskHistoryClose;
        private System.Windows.Forms.Label label21;
        private OLVColumn olvColumn20;
        private System.Windows.Forms.PictureBox btShowDiskScoreHistory;
        private OLVColumn olvColumn21;
        private HeaderFormatStyle headerFormatStyle1;
        private OLVColumn olvColumn22;
        private System.Windows.Forms.Panel panelVideo;
        private System.Windows.Forms.Panel panelBenchVideo;
        private System.Windows.Forms.PictureBox picBoxBenchVideo_TotalState;
        private System.Windows.Forms.PictureBox btShowVideoScoreHistory;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lVideoModel;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lBenchVideoTotalScore;
        private SkinButton btStartBenchMarkVideo;
        private System.Windows.Forms.Panel panelBenchVideo_FPS;
        private System.Windows.Forms.PictureBox picBoxFPS;
        private System.Windows.Forms.Label lBenchVideo_FPS;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panelScoreHistoryVideo;
        private ObjectListView objectLVVideoHistory;
        private OLVColumn olvColumn23;
        private OLVColumn olvColumn24;
        private OLVColumn olvColumn25;
        private OLVColumn olvColumn26;
        private OLVColumn olvColumn27;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label label46;
        private SkinLine skinLine9;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.PictureBox pictureBoxULLink;
        private System.Windows.Forms.Label lVideoChipset;
        private OLVColumn olvColumn28;
        private System.Windows.Forms.Panel panelGame;
        private System.Windows.Forms.Panel panelBenchGame;
        private System.Windows.Forms.PictureBox picBoxBench_GameState;
        private System.Windows.Forms.Label lGameScore;
        private SkinButton btStartBenchMarkGame;
        private SkinLine skinLine10;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox picBoxGameCPU;
        private System.Windows.Forms.PictureBox picBoxGameDisk;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox picBoxGameMemory;
        private System.Windows.Forms.PictureBox picBoxGameVideo;
        private System.Windows.Forms.Label lGameCPUStatus;
        private System.Windows.Forms.PictureBox picBoxGameDiskIcon;
        private System.Windows.Forms.PictureBox picBoxGameMemoryIcon;
        private System.Windows.Forms.PictureBox picBoxGameVideoIcon;
        private System.Windows.Forms.PictureBox picBoxGameCPUIcon;
        private System.Windows.Forms.Label lGameVideoStatus;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lGameDiskStatus;
        private System.Windows.Forms.Label lGameMemoryStatus;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel panelScoreHistoryGame;
        private ObjectListView objectLVGameHistory;
        private OLVColumn olvColumn35;
        private OLVColumn olvColumn36;
        private OLVColumn olvColumn37;
        private OLVColumn olvColumn38;
        private OLVColumn olvColumn39;
        private OLVColumn olvColumn40;
        private System.Windows.Forms.PictureBox btGameHistoryClose;
        private System.Windows.Forms.Label label24;
        private OLVColumn olvColumn41;
        private System.Windows.Forms.PictureBox btShowGameScoreHistory;
        private System.Windows.Forms.Label label34;
        private SkinGroupBox skinGroupBox1;
        private System.Windows.Forms.Label lDiskBench;
        private System.Windows.Forms.Label lVideoBench;
        private System.Windows.Forms.Label lMemoryBench;
        private System.Windows.Forms.Label lCPUBench;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label7;
        private SkinProgressBar progressBarMemory;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.Timer timerProgressBarMemory;
        private SkinProgressBar progressBarGame;
        public System.Windows.Forms.Timer timerProgressBarCPU;
        private System.ComponentModel.BackgroundWorker backgroundWorkerVideo;
        private System.Windows.Forms.Label lGameRank;
        private SkinProgressBar progressBarVideo;
        private System.Windows.Forms.Timer timerProgressBarVideo;
        private SkinAnimatorImg NavImgSelectCPU;
        private SkinAnimatorImg NavImgSelectDisk;
        private SkinAnimatorImg NavImgSelectVideo;
        private SkinAnimatorImg NavImgSelectMemory;
        private SkinProgressBar progressBarCPU;
        private System.Windows.Forms.Label labelGameStatus;
        private System.Windows.Forms.Label lVideoStatus;

        public string ShowMyPerStatus
        {
            get { return showMyPerStatus; }
            set { showMyPerStatus = value; }
        }

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before SetStyles and
        /// LoadLocalHWInfo touch them. At this point every show flag is still false, so
        /// LoadLocalHWInfo only clears isAnimator; the CPU section is opened later by the Load
        /// handler. The four gaming selections start out true.
        /// </summary>
        public FrmPerformance()
        {
            this.BackColor = Color.White;
            InitializeComponent();
            SetStyles();
            LoadLocalHWInfo();
            bGameCPUSelect = true;
            bGameVideoSelect = true;
            bGameMemorySelect = true;
            bGameDiskSelect = true;
        }

        /// <summary>
        /// Painting only in WM_PAINT plus double buffering reduces flicker while bars and labels
        /// update often.
        /// </summary>
        private void SetStyles()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Goes through the same path as a click on the CPU navigation label, passing lCPUBench as
        /// sender so the CPU flag is the one set.
        /// </summary>
        private void FrmPerformance_Load(object sender, EventArgs e)
        {
            //打开CPU性能一栏
            lBench_Click(lCPUBench, e);
        }
        /// <summary>
        /// Prepares the section whose flag is set. Each component branch loads facts and history,
        /// styles its navigation image, raises the history panel, sets a progress bar to at least
        /// 100 with Plustime 4, and sets isAnimator. Only the CPU and memory branches enable a
        /// timer; the disk and video branches only set progressBarGame. The gaming branch touches
        /// no bar and no navigation image; it shows the latest stored score of each part.
        /// </summary>
        private void LoadLocalHWInfo()
        {
            this.isAnimator = false;
            if (this.isCPUShow == true)
            {
                // Fills lCPUName and linkLabel1 from the CPU description held in CoreConfig before
                // the scores are loaded.
                ComputerInformation.SetControlByPackCpu(CoreConfig.Instance.CPU, CoreConfig.Instance, this.lCPUName, this.linkLabel1);
                LoadCPUInfo();
                NavImgSelectCPU.BackgroundImage = ResourceImg.BenchCPU.Value;
                NavImgSelectCPU.EnterColor = EnumData.blueQuadeDor;
                NavImgSelectCPU.LeaveColor = Color.FromArgb(255, 255, 255);
                NavImgSelectCPU.DownColor = EnumData.blueQuadeDor;
                skinGroupBox1.CaptionImage = ResourceImg.BenchHistoryScore.Value;
                // The CPU history panel overlaps the test tiles, so opening the section shows
                // history first; btCPUHistoryClose brings the tiles back.
                panelScoreHistoryCPU.BringToFront();
                // The shared state picture on the gaming panel switches to the CPU graph; each
                // section branch puts its own image there.
                this.picBoxBench_GameState.Image =ResourceImg.GraphWithCPU.Value;
                this.picBoxBenchCPU_TotalState.Image = ResourceImg.BenchCPU.Value;
                this.picBoxGameCPUIcon.Image = ResourceImg.BenchCPUTick.Value;
                this.picBoxBench_GameState.BackColor = Color.Transparent;
                // The bar starts at 100 with Plustime 4. In the CPU timer this value falls into
                // the ">= 96" branch, which lowers Plustime, then stops the timer, and leaves the
                // bar where it is.
                if (progressBarCPU.Value < 100)
                    progressBarCPU.Value = 100;
                progressBarCPU.Plustime = 4;
                this.isAnimator = true;
                // The timer is enabled only after the bar and Plustime are set, so its first tick
                // sees 100 and starts shrinking the step.
                timerProgressBarCPU.Enabled = true;
                if (bIsClickSubItem == false)
                {
                    if (this.picBoxBench_GameState != null)
                    {
                        this.picBoxGameCPU.Image = this.picBoxBench_GameState.Image;
                        this.lGameCPUStatus.Text = this.labelGameStatus.Text;
                        // Every place in this class that syncs the gaming bar copies
                        // progressBarCPU, whatever section is active.
                        this.progressBarGame.Value = this.progressBarCPU.Value;
                    }
                    // btStartBenchMarkCPU_Click starts a run only while this flag is true.
                    this.NavImgSelectCPU.SelectedImage = true;
                    this.NavImgSelectDisk.SelectedImage = false;
                    this.NavImgSelectMemory.SelectedImage = false;
                    this.NavImgSelectVideo.SelectedImage = false;
                }
            }
            else if (this.isDiskShow == true)
            {
                // Disk branch: the drive list and history are loaded, and label9 and four lines
                // are recoloured with the theme blue.
                LoadDiskInfo();
                NavImgSelectDisk.BackgroundImage =ResourceImg.BenchDisk.Value;
                NavImgSelectDisk.EnterColor = EnumData.blueQuadeDor;
                NavImgSelectDisk.LeaveColor = Color.FromArgb(255, 255, 255);
                NavImgSelectDisk.DownColor = EnumData.blueQuadeDor;
                this.picBoxBench_GameState.Image = my2and7.Properties.Resources.icon_gd;
                this.picBoxGameDiskIcon.Image = my2and7.Properties.Resources.icon_df;
                this.label9.BackColor = EnumData.blueQuadeDor;
                this.skinLine2.FillColor = EnumData.blueQuadeDor;
                this.skinLine3.FillColor = EnumData.blueQuadeDor;
                this.skinLine4.FillColor = EnumData.blueQuadeDor;
                this.skinLine9.FillColor = EnumData.blueQuadeDor;
                skinGroupBox1.CaptionImage = my2and7.Properties.Resources.h7_benchmark_historue_score;
                panelScoreHistoryDisk.BringToFront();
                this.picBoxBench_GameState.BackColor = Color.Transparent;
                // The disk branch enables no timer; only progressBarGame is raised to 100.
                if (progressBarGame.Value < 100)
                    progressBarGame.Value = 100;
                progressBarGame.Plustime = 4;
                this.isAnimator = true;
                if (bIsClickSubItem == false)
                {
                    if (this.picBoxBench_GameState != null)
                    {
                        this.picBoxGameDisk.Image = this.picBoxBench_GameState.Image;
                        this.lGameDiskStatus.Text = this.labelGameStatus.Text;
                        this.progressBarGame.Value = this.progressBarCPU.Value;
                    }
                    this.NavImgSelectCPU.SelectedImage = false;
                    this.NavImgSelectDisk.SelectedImage = true;
                    this.NavImgSelectMemory.SelectedImage = false;
                    this.NavImgSelectVideo.SelectedImage = false;
                }
            }
            else if (this.isVideoShow == true)
            {            
                LoadVideoInfo();
                // The video total shows the score stored in FrmSettings by the latest run.
                this.lBenchVideoTotalScore.Text = FrmSettings.nVideoScore.ToString();
                NavImgSelectVideo.BackgroundImage = my2and7.Properties.Resources.hd_tube;
                NavImgSelectVideo.EnterColor = EnumData.blueQuadeDor;
                NavImgSelectVideo.LeaveColor = Color.FromArgb(255, 255, 255);
                NavImgSelectVideo.DownColor = EnumData.blueQuadeDor;  
                this.picBoxBenchVideo_TotalState.Image = my2and7.Properties.Resources.h7_video;
                this.picBoxBench_GameState.Image = my2and7.Properties.Resources.hd_gv;
                this.picBoxGameVideoIcon.Image = my2and7.Properties.Resources.gr_video;
                // The video branch recolours only lVideoModel and, like disk, enables no timer.
                lVideoModel.ForeColor = EnumData.blueQuadeDor;
                skinGroupBox1.CaptionImage = my2and7.Properties.Resources.h7_benchmark_historue_score;
                panelScoreHistoryVideo.BringToFront();
                this.picBoxBench_GameState.BackColor = Color.Transparent;
                this.picBoxFPS.Image = my2and7.Properties.Resources.h7_frames_per_Second; 
                if (progressBarGame.Value < 100)
                    progressBarGame.Value = 100;
                progressBarGame.Plustime = 4;
                this.isAnimator = true;
                if (bIsClickSubItem == false)
                {
                    if (this.picBoxBench_GameState != null)
                    {
                        this.picBoxGameVideo.Image = this.picBoxBench_GameState.Image;
                        this.lGameVideoStatus.Text = this.labelGameStatus.Text;
                        this.progressBarGame.Value = this.progressBarCPU.Value;
                    }                
                    this.NavImgSelectCPU.SelectedImage = false;
                    this.NavImgSelectDisk.SelectedImage = false;
                    this.NavImgSelectMemory.SelectedImage = false;
                    this.NavImgSelectVideo.SelectedImage = true;
                }
            }
            else if(this.isMemoryShow == true)
            {
                LoadMemoryInfo();
                NavImgSelectMemory.BackgroundImage =ResourceImg.BenchMemory.Value;
                NavImgSelectMemory.EnterColor = EnumData.blueQuadeDor;
                NavImgSelectMemory.LeaveColor = Color.FromArgb(255, 255, 255);
                NavImgSelectMemory.DownColor = EnumData.blueQuadeDor;   
                skinGroupBox1.CaptionImage =ResourceImg.BenchHistoryScore.Value;
                panelScoreHistoryMemory.BringToFront();
                this.picBoxBenchMemory_TotalState.Image =ResourceImg.MemoryTick1.Value;
                this.picBoxGameMemoryIcon.Image =ResourceImg.GraphWithHDDDriver.Value;
                this.picBoxBench_GameState.Image = ResourceImg.BenchMemory.Value;
                this.picBoxBench_GameState.BackColor = Color.Transparent;
                if (progressBarMemory.Value < 100)
                    progressBarMemory.Value = 100;
                progressBarMemory.Plustime = 4;
                this.isAnimator = true;
                // Enabling the memory timer here animates the bar as soon as the section opens,
                // before any run.
                timerProgressBarMemory.Enabled = true;
                if (bIsClickSubItem == false)
                {
                    if (this.picBoxBench_GameState != null)
                    {
                        this.picBoxGameMemory.Image = this.picBoxBench_GameState.Image;
                        this.lGameMemoryStatus.Text = this.labelGameStatus.Text;
                        this.progressBarGame.Value = this.progressBarCPU.Value;
                    }     
                    this.NavImgSelectCPU.SelectedImage = false;
                    this.NavImgSelectDisk.SelectedImage = false;
                    this.NavImgSelectMemory.SelectedImage = true;
                    this.NavImgSelectVideo.SelectedImage = false;
                }
            }
            else if (this.isTotalPCShow == true)
            {  
                // Gaming branch: no facts are loaded, and isAnimator stays false as set on entry.
                this.picBoxBench_GameState.Image =ResourceImg.GameTGT.Value;
                //各部件的最近一次成绩
                this.lGameCPUStatus.Text = FrmSettings.strCpuScores;
                // Video, memory and disk show integer scores; the CPU line shows the stored string
                // as it is.
                this.lGameVideoStatus.Text = FrmSettings.nVideoScore.ToString();
                this.lGameMemoryStatus.Text = FrmSettings.nMemoryScore.ToString();
                this.lGameDiskStatus.Text = FrmSettings.nDiskScore.ToString();
                skinGroupBox1.CaptionImage =ResourceImg.BenchHistoryScore.Value;
                panelScoreHistoryGame.BringToFront();
                this.picBoxBench_GameState.BackColor = Color.Transparent;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the disk run's values measured so far: speeds in MB/s, access times in ms.
        /// </summary>
        private void UpdateValues()
        {
            // Called from the disk worker's ProgressChanged handler, so it runs on the UI thread.
            // Values are copied into the static _t fields first, then formatted: a speed of
            // 512.345 shows as 512.35, an access time of 0.0831 as 0.083 ms. Read, write and total
            // scores come straight from DiskBench as text.
            DiskBench bench = DiskBench.Instance;
            _t1 = bench.SeqRead;
            _t2 = bench.SeqWrite;
            _t3 = bench.Read4K;
            _t4 = bench.Write4K;
            _t5 = bench.Read4K64;
            _t6 = bench.Write4K64;
            _t7 = bench.AccessRead;
            _t8 = bench.AccessWrite;
            seq_read_label.Text = string.Format("{0:0.00}", _t1);
            seq_write_label.Text = string.Format("{0:0.00}", _t2);
            read_4k.Text = string.Format("{0:0.00}", _t3);
            write_4k.Text = string.Format("{0:0.00}", _t4);
            async_4k_r.Text = string.Format("{0:0.00}", _t5);
            async_4k_w.Text = string.Format("{0:0.00}", _t6);
            access_time_r.Text = string.Format("{0:0.000} ms", _t7);
            access_time_w.Text = string.Format("{0:0.000} ms", _t8);
            read_score_value.Text = bench.ReadScore.ToString();
            write_score_value.Text = bench.WriteScore.ToString();
            score_value.Text = bench.TotalScore.ToString();
        }

        /// <summary>
        /// Lists the machine's drives in comboBox1 with the first selected, and the disk history.
        /// </summary>
        private void LoadDiskInfo()
        {
            // History is loaded before the drive list is rebuilt; clearing first keeps repeated
            // visits from repeating drives.
            LoadDiskHistoryScore();
            comboBox1.Items.Clear();
            foreach (TestCSKin.Model.LogicalDisk disk in TestCSKin.Bench.BenchDisk.LoadDiskInfo())
                comboBox1.Items.Add(disk.DriveLetter);
            // With no drives the combo box keeps no selection.
            if (comboBox1.Items.Count > 0)
                comboBox1.SelectedIndex = 0;
        }

        private void btStartBenchMarkDisk_Click(object sender, EventArgs e)
        {
            // Starts only while the disk navigation image is collapsed and no disk run is active;
            // otherwise the click does nothing.
            if (this.NavImgSelectDisk.Expand == false && !backgroundWorkerDisk.IsBusy)
            {
                // comboBox1 must have a selection here. Its text is passed as the drive
                // letter to DiskBench.
                backgroundWorkerDisk.RunWorkerAsync(comboBox1.SelectedItem.ToString());
                panel4.BringToFront();
                this.picBoxBench_GameState.Image = my2and7.Properties.Resources.icon_df;
                this.picBoxBench_GameState.BackColor = Color.Transparent;
                if (progressBarGame.Value < 100)
                    progressBarGame.Value = 100;
                progressBarGame.Plustime = 4;
                this.isAnimator = true;
                if (bIsClickSubItem == false)
                {
                    // Copies the disk state into the gaming row, the same hand-off the other start
                    // buttons make.
                    this.picBoxGameDisk.Image = this.picBoxBench_GameState.Image;
                    this.lGameDiskStatus.Text = this.labelGameStatus.Text;
                    this.progressBarGame.Value = this.progressBarCPU.Value;
                }
            }
        }

        private void backgroundWorkerDisk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clean-up happens only when the run was cancelled. A normal finish leaves the button
            // as it is; the run itself deletes its temp files.
            if (e.Cancelled)
            {
                btStartBenchMarkDisk.Enabled = true;
                // Rebuilds the temp folder path with doubled backslashes collapsed to single ones,
                // then removes Zugriff.tmp there; File.Delete raises no error when that file is
                // already gone.
                _workPath = ConstFileName.TempPath.Replace(@"\\", @"\").Replace(@"\", "\\");
                File.Delete(_workPath + @"\Zugriff.tmp");
            }
        }

        /// <summary>
        /// Each report repaints every disk label from DiskBench; the reported percentage is not
        /// used.
        /// </summary>
        private void backgroundWorkerDisk_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            UpdateValues();
        }

        /// <summary>
        /// Runs on a worker thread. Any exception from DiskBench is swallowed and shown as a
        /// localized message, and no history row is added; after a run the list is refreshed on
        /// the screen's thread.
        /// </summary>
        private void backgroundWorkerDisk_DoWork(object sender, DoWorkEventArgs e)
        {
            string strDrive = e.Argument as string;
            try
            {
                // The worker is set before Start, so the run has it from its first step.
                DiskBench.Instance.Worker = backgroundWorkerDisk;
                DiskBench.Instance.Start(strDrive);
            }
            catch
            {
                MessageBox.Show(Features.LanguageContext.Instance.GetText("isfindDisk"));
                return;
            }
            DiskBench bench = DiskBench.Instance;
            // One row per run that did not throw: the total score, three read/write pairs
            // formatted to two decimals (500.1 and 450.256 give 500.10/450.26), and the drive
            // letter.
            AllBenchScoreHistoryData.Instance.DiskScoreHistoryDetailData.Add(new DiskScoreHistoryDetailData(bench.TotalScore, string.Format("{0:0.00}/{1:0.00}", bench.SeqRead, bench.SeqWrite),
            string.Format("{0:0.00}/{1:0.00}", bench.Read4K, bench.Write4K), string.Format("{0:0.00}/{1:0.00}", bench.Read4K64, bench.Write4K64), strDrive));
            // ObjectListView must be touched on the UI thread. Invoke blocks this worker until the
            // list is reloaded, so the run completes only after the new row is in the list.
            Invoke((MethodInvoker)LoadDiskHistoryScore);
        }

        /// <summary>
        /// Shows the count before decrementing it. From 3 the label reads 3, 2, 1, 0; on the fourth
        /// tick the count drops below zero, is pinned back to 0, and the timer stops.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            remaining_time.Text = _counter.ToString();
            _counter--;
            if (_counter < 0)
            {
                _counter = 0;
                timer1.Stop();
            }
        }

        /// <summary>
        /// Shows 2 minus the rounded seconds since _testStart: after 0.6 s it shows 1, after 1.4 s
        /// also 1, after 3 s it shows -1. Math.Round rounds halves to even, so 2.5 s gives 2 and
        /// shows 0.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            TimeSpan ts = DateTime.Now.Subtract(_testStart);
            remaining_time.Text = (2 - Math.Round(ts.TotalSeconds)).ToString();
        }

        /// <summary>
        /// The show and close history buttons only swap which panel is on top; no data is reloaded.
        /// </summary>
        private void btShowDiskScoreHistory_Click(object sender, EventArgs e)
        {
            panelScoreHistoryDisk.BringToFront();
        }

        private void btDiskHistoryClose_Click(object sender, EventArgs e)
        {
            panelBenchDisk.BringToFront();
        }

        /// <summary>
        /// Called when the section opens and, through Invoke, after each CPU run. History is
        /// reloaded first, then the nine fields are refreshed from EnumData's CPU score fields, and
        /// the sort, AES and zip flags are cleared.
        /// </summary>
        private void LoadCPUInfo()
        {
            LoadCPUHistoryScore();
            iScore_IntSort = EnumData.nCPUSortScore;
            bCPUSortValue = false;
            iScore_7zAESSingle = EnumData.nCPUAESSingle;
            bCPUAesValue = false;
            iScore_7zAESMulti = EnumData.nCPUAESMulti;
            bCPUAesValue = false;
            iScore_7zZipSingle = EnumData.nCPUZipSingle;
            iScore_7zUnZipSingle = EnumData.nCPUUnZipSingle;
            bCPUZipValue = false;
            iScore_7zZipMulti = EnumData.nCPUZipMulti;
            iScore_7zZipMultiOK = EnumData.nCPUZipMultiOK;
            iScore_7zUnZipMulti = EnumData.nCPUUnZipMulti;
            iScore_7zUnZipMultiOK = EnumData.nCPUUnZipMultiOK;
        }

        /// <summary>
        /// Runs on a worker thread. The runner reports its log lines through this worker; the
        /// sub-scores of the run are read back before the history row is added, and the list is
        /// refreshed on the screen's thread.
        /// </summary>
        private void backgroundWorkerCPU_DoWork(object sender, DoWorkEventArgs e)
        {
            CPUBench.Instance.Worker = backgroundWorkerCPU;
            CPUBench.Instance.Start();
            // Invoke runs LoadCPUInfo on the UI thread and waits, so the history list is also
            // reloaded once before the new row exists; the second reload below is the one that
            // shows it.
            Invoke((MethodInvoker)LoadCPUInfo);
            // The nine sub-scores are passed in field order: sort, AES single and multi, zip and
            // unzip single, zip and unzip multi, then the two multi OK values.
            AllBenchScoreHistoryData.Instance.CPUScoreHistoryDetailData.Add(new ScoreHistoryDetailData(iScore_IntSort, iScore_7zAESSingle, iScore_7zAESMulti, iScore_7zZipSingle, iScore_7zUnZipSingle,
                       iScore_7zZipMulti, iScore_7zUnZipMulti, iScore_7zZipMultiOK, iScore_7zUnZipMultiOK));
            Invoke((MethodInvoker)LoadCPUHistoryScore);
        }

        /// <summary>
        /// Does nothing unless isAnimator is true. With the disk section shown the timer disables
        /// itself; otherwise each tick first sleeps 150 ms on the UI thread, then applies the bands
        /// below. From 100 with Plustime 4, four ticks take Plustime to 3, 2 and 1 and then stop
        /// the timer.
        /// </summary>
        private void timerProgressBarCPU_Tick(object sender, EventArgs e)
        {
            if (this.isAnimator==true)
            {
                if (this.isDiskShow == true)
                {
                    timerProgressBarCPU.Enabled = false;
                    timerProgressBarCPU.Stop();
                }
                else
                    Thread.Sleep(150);
                    if (this.isDiskShow == false)
                    {
                        // Bands: below 95 the bar steps by Plustime; at 96 and above Plustime
                        // shrinks toward 1, then the timer stops; exactly 95 snaps to 100 and stops
                        // the timer. Starting from 0 with step 4, the bar reaches 92 and then 96.
                        if (progressBarCPU.Value < 95)
                        {
                            progressBarCPU.Value += progressBarCPU.Plustime;
                        }
                        else if (progressBarCPU.Value >= 96)
                        {
                            if (progressBarCPU.Plustime == 4)
                                progressBarCPU.Plustime = 3;
                            else if (progressBarCPU.Plustime == 3)
                                progressBarCPU.Plustime = 2;
                            else if (progressBarCPU.Plustime == 2)
                                progressBarCPU.Plustime = 1;
                            else if (progressBarCPU.Plustime == 1)
                                timerProgressBarCPU.Stop();
                        }
                        else
                        {
                            progressBarCPU.Value = 100;
                            timerProgressBarCPU.Enabled = false;
                            timerProgressBarCPU.Stop();
                        }
                    }
                
            }                 
        }

        /// <summary>
        /// The bar and buttons are reset only after a cancel; a finished run shows its scores.
        /// </summary>
        private void backgroundWorkerCPU_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancel path: re-enables the start button, brings back the CPU tiles and the
            // ControlBox, and stops animation. If the bar had reached 100, the UI thread blocks
            // for 2 s before the bar is zeroed and the timer stopped.
            if (e.Cancelled)
            {
                btStartBenchMarkCPU.Enabled = true;
                this.panelBenchCPU.BringToFront();
                this.isAnimator = false;
                if (progressBarCPU.Value == 100)
                {
                    Thread.Sleep(2000);
                    progressBarCPU.Value = 0;
                    timerProgressBarCPU.Enabled = false;
                    timerProgressBarCPU.Stop();
                }
                this.ControlBox = true;
            }
            else
            {
                lBenchCPU_Sort.Text = iScore_IntSort.ToString();
                // The single-thread score comes from CPUBench rather than the nine fields, and
                // fills both the tile and the summary line.
                lBenchCPU_Single.Text = lBenchCPUSingleScore.Text = CPUBench.Instance.SingleScore.ToString();
                // The AES tile shows the multi-thread AES score; the zip tile pairs multi-thread
                // compress and decompress, so 1200 and 1500 show as 1200 / 1500.
                lBenchCPU_AES.Text = iScore_7zAESMulti.ToString();
                lBenchCPU_ZipUnzip.Text = iScore_7zZipMulti + " / " + iScore_7zUnZipMulti;
                // The total is FrmSettings.strCpuScores shown as stored.
                lBenchCPUTotalScore.Text = FrmSettings.strCpuScores;
            }
        }

        private void btStartBenchMarkCPU_Click(object sender, EventArgs e)
        {
            // A CPU run needs the CPU nav image to be both collapsed and selected.
            // A click while the run goes on starts nothing.
            if (NavImgSelectCPU.Expand == false && NavImgSelectCPU.SelectedImage == true && !backgroundWorkerCPU.IsBusy)
            {
                panelCPU.BringToFront();
                // RunWorkerAsync returns at once; the rest of this handler runs while the test is
                // already going.
                backgroundWorkerCPU.RunWorkerAsync();
                this.picBoxBench_GameState.Image = ResourceImg.GraphWithCPU.Value;
                this.picBoxBench_GameState.BackColor = Color.Transparent;
                if (progressBarGame.Value < 100)
                    progressBarGame.Value = 100;
                progressBarGame.Plustime = 4;
                this.isAnimator = true;
                if (bIsClickSubItem == false)
                {
                    this.picBoxGameCPU.Image = this.picBoxBench_GameState.Image;
                    this.lGameCPUStatus.Text = this.labelGameStatus.Text;
                    this.progressBarGame.Value = this.progressBarCPU.Value;
                }
            }
        }

        private void backgroundWorkerCPU_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only the first string of the reported array is appended, one line per report; a
            // report handled after the worker stops being busy is dropped.
            if (backgroundWorkerCPU.IsBusy == true)
            {
                var userState = e.UserState as string[];
                this.richTextBoxResult.Text += userState[0] + "\r\n";
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The address is handed to Process.Start. The tooltip, built from the localized prefix
            // and the CPU name, is set only in this handler, so it appears from the first click
            // on.
            ProcessStartInfo sInfo = new ProcessStartInfo("http://valid.canardpc.com/show_oc.php?id=3536306");
            Process.Start(sInfo);
            this.toolTip1.SetToolTip(this.linkLabel1, LanguageContext.Instance.GetText("Benchmark_Settings_ClickGo") + this.lCPUName.Text);
        }

        private void btShowCPUScoreHistory_Click(object sender, EventArgs e)
        {
            panelScoreHistoryCPU.BringToFront();
        }

        private void btCPUHistoryClose_Click(object sender, EventArgs e)
        {
            panelBenchCPU.BringToFront();
        }

        /// <summary>
        /// Shows the modules' size, speed, maker and channels, seeds the best read and write
        /// bandwidth from EnumData and clears the read and write flags.
        /// </summary>
        private void LoadMemoryInfo()
        {
            // History is reloaded first. The size and speed labels get a unit: a total of 16 shows
            // as 16 GB, a speed of 2666 as 2666 MHz.
            LoadMemoryHistoryScore();
            string strTotalMemory, strMemoryModuleManuf, strChannelCount;
            double dMemoryHz;
            Bench.BenchMemory.LoadMemoryInfo(out strTotalMemory, out dMemoryHz, out strMemoryModuleManuf, out strChannelCount);
            lMemTotalSize.Text = strTotalMemory + " GB";
            // A speed of 0 is treated as unknown and shows 未知 instead of 0 MHz.
            lMemoryMHz.Text = dMemoryHz == 0 ? "未知" : dMemoryHz + " MHz";
            lMemoryBrand.Text = strMemoryModuleManuf;
            lMemoryChannel.Text = strChannelCount;
            // A finished memory run calls this method, so these maxima are refreshed from EnumData
            // before the labels show them.
            dMemoryReadBandwidthMax = EnumData.dMemoryReadBandwidthMax;
            bMemoryRead = false;
            dMemoryWriteBandwidthMax = EnumData.dMemoryWriteBandwidthMax;
            bMemoryWrite = false;
        }

        private void btStartBenchMarkMemory_Click(object sender, EventArgs e)
        {
            // Same guard as the disk start: collapsed navigation image and an idle worker.
            if (this.NavImgSelectMemory.Expand == false && !backgroundWorkerMemory.IsBusy)
            {
                panelMemory.BringToFront();
                backgroundWorkerMemory.RunWorkerAsync();
                this.picBoxBench_GameState.Image = ResourceImg.BenchMemory.Value;
                this.picBoxBench_GameState.BackColor = Color.Transparent;
                if (progressBarGame.Value < 100)
                    progressBarGame.Value = 100;
                progressBarGame.Plustime = 4;
                this.isAnimator = true;
                if (bIsClickSubItem == false)
                {
                    this.picBoxGameMemory.Image = this.picBoxBench_GameState.Image;
                    this.lGameMemoryStatus.Text = this.labelGameStatus.Text;
                    this.progressBarGame.Value = this.progressBarCPU.Value;
                }
            }
        }

        private void backgroundWorkerMemory_DoWork(object sender, DoWorkEventArgs e)
        {
            // Picks the runner entry point from the mode and BenchType. In Classic mode without
            // SSE2 only Legacy calls Start; in every other case only All calls Start. Any other
            // BenchType value, including Legacy outside that mode, goes to HPM.
            if ((FrmSettings.eBenchMarkMode == EnumBenchMarkMode.Classic) && (MemoryBench.Instance.useSSE2 == false))
            {
                switch (MemoryBench.Instance.BenchType)
                {
                    case "Legacy":
                        MemoryBench.Instance.Start();
                        break;
                    default:
                        MemoryBench.Instance.HPM();
                        break;
                }
            }
            else
            {
                switch (MemoryBench.Instance.BenchType)
                {
                    case "All":
                        MemoryBench.Instance.Start();
                        break;
                    default:
                        MemoryBench.Instance.HPM();
                        break;
                }
            }
            // This worker does not report progress, so this history reload, run on the UI thread
            // through Invoke, is its only UI work.
            Invoke((MethodInvoker)LoadMemoryHistoryScore);
        }

        private void backgroundWorkerMemory_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The cancel path mirrors the CPU one for the memory bar, and also hides label38.
            if (e.Cancelled)
            {
                this.btStartBenchMarkMemory.Enabled = true;
                label38.Visible = false;
                this.ControlBox = true;
                this.isAnimator = false;
                if (progressBarMemory.Value == 100)
                {
                    Thread.Sleep(2000);
                    progressBarMemory.Value = 0;
                    timerProgressBarMemory.Enabled = false;
                    timerProgressBarMemory.Stop();
                }
            }
            else
            {
                // LoadMemoryInfo runs first so the bandwidth fields hold EnumData's values when
                // the labels below read them.
                LoadMemoryInfo();
                // Default double formatting with no unit, so 25600.5 shows as 25600.5.
                lBenchMemory_Read.Text = dMemoryReadBandwidthMax.ToString();
                lBenchMemory_Write.Text = dMemoryWriteBandwidthMax.ToString();
                lBenchMemoryTotalScore.Text = FrmSettings.nMemoryScore.ToString();
            }
        }

        /// <summary>
        /// Same banding as the CPU timer, with other bounds. When isInfocCPU is false: below 98
        /// step up, at 99 and above shrink Plustime, then stop, exactly 98 snaps to 100 and stops.
        /// When it is true: below 96 step up, otherwise snap to 100 and stop.
        /// </summary>
        private void timerProgressBarMemory_Tick(object sender, EventArgs e)
        {
            // From 0 with Plustime 4 the bar climbs 4, 8 up to 96. Since 96 is below 98 it steps
            // once more to 100, and then four ticks take Plustime to 3, 2 and 1 and stop. With
            // isInfocCPU true the same climb reaches 96, which is not below 96, so it snaps to
            // 100. Each tick first sleeps 200 ms on the UI thread.
            if (this.isAnimator == true)
            {
                Thread.Sleep(200);
                if (isInfocCPU == false)
                {
                    if (progressBarMemory.Value < 98)
                    {
                        progressBarMemory.Value += progressBarMemory.Plustime;
                    }
                    else if (progressBarMemory.Value >= 99)
                    {
                        if (progressBarMemory.Plustime == 4)
                            progressBarMemory.Plustime = 3;
                        else if (progressBarMemory.Plustime == 3)
                            progressBarMemory.Plustime = 2;
                        else if (progressBarMemory.Plustime == 2)
                            progressBarMemory.Plustime = 1;
                        else if (progressBarMemory.Plustime == 1)
                            timerProgressBarMemory.Stop();
                    }
                    else
                    {
                        progressBarMemory.Value = 100;
                        timerProgressBarMemory.Enabled = false;
                        timerProgressBarMemory.Stop();
                    }
                }
                else
                {
                    if (progressBarMemory.Value < 96)
                    {
                        progressBarMemory.Value += progressBarMemory.Plustime;
                    }
                    else
                    {
                        progressBarMemory.Value = 100;
                        timerProgressBarMemory.Enabled = false;
                        timerProgressBarMemory.Stop();
                    }
                }
            }
        }

        private void btShowMemoryScoreHistory_Click(object sender, EventArgs e)
        {
            panelScoreHistoryMemory.BringToFront();
        }

        private void btMemoryHistoryClose_Click(object sender, EventArgs e)
        {
            panelBenchMemory.BringToFront();
        }

        private void btStartBenchMarkVideo_Click(object sender, EventArgs e)
        {
            // Same guard as the other start buttons, for the video navigation image and worker.
            if (this.NavImgSelectVideo.Expand == false && !backgroundWorkerVideo.IsBusy)
            {
                panelVideo.BringToFront();
                backgroundWorkerVideo.RunWorkerAsync();           
                this.picBoxBench_GameState.Image = my2and7.Properties.Resources.hd_vd;
                this.picBoxBench_GameState.BackColor = Color.Transparent;
                if (progressBarGame.Value < 100)
                    progressBarGame.Value = 100;
                progressBarGame.Plustime = 4;
                this.isAnimator = true;
                if (bIsClickSubItem == false)
                {
                    this.picBoxGameVideo.Image = this.picBoxBench_GameState.Image;
                    this.lGameVideoStatus.Text = this.labelGameStatus.Text;
                    this.progressBarGame.Value = this.progressBarCPU.Value;
                }
            }
        }

        private void backgroundWorkerVideo_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs the whole video test on the worker; no progress is reported and no history row
            // is added in this method.
            VideoBench.Instance.Start();              
        }

        private void backgroundWorkerVideo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The cancel path mirrors the memory one for the video bar; label38 is hidden here as
            // well.
            if (e.Cancelled) {
             this.btStartBenchMarkVideo.Enabled = true;
             label38.Visible = false;
             this.ControlBox = true;
             this.isAnimator = false;
             if (progressBarVideo.Value == 100)
             {
                 Thread.Sleep(2000);
                 progressBarVideo.Value = 0;
                 timerProgressBarVideo.Enabled = false;
                 timerProgressBarVideo.Stop();
             }
            }
            else
            {
                // FPS to one decimal, so 57.46 shows 57.5. The total is FrmSettings.nVideoScore,
                // and the history list is reloaded last.
                lBenchVideo_FPS.Text = VideoBench.Instance.FPS.ToString("0.0");
                lBenchVideoTotalScore.Text = FrmSettings.nVideoScore.ToString();
                LoadVideoHistoryScore();
            }
        }

        /// <summary>
        /// Same bands and sleep as the memory timer, applied to progressBarVideo and its Plustime;
        /// the 0-to-100 trace there holds here too.
        /// </summary>
        private void timerProgressBarVideo_Tick(object sender, EventArgs e)
        {
            if (this.isAnimator == true)
            {
                Thread.Sleep(200);
                if (isInfocCPU == false)
                {
                    if (progressBarVideo.Value < 98)
                    {
                        progressBarVideo.Value += progressBarVideo.Plustime;
                    }
                    else if (progressBarVideo.Value >= 99)
                    {
                        if (progressBarVideo.Plustime == 4)
                            progressBarVideo.Plustime = 3;
                        else if (progressBarVideo.Plustime == 3)
                            progressBarVideo.Plustime = 2;
                        else if (progressBarVideo.Plustime == 2)
                            progressBarVideo.Plustime = 1;
                        else if (progressBarVideo.Plustime == 1)
                            timerProgressBarVideo.Stop();
                    }
                    else
                    {
                        progressBarVideo.Value = 100;
                        timerProgressBarVideo.Enabled = false;
                        timerProgressBarVideo.Stop();
                    }
                }
                else
                {
                    if (progressBarVideo.Value < 96)
                    {
                        progressBarVideo.Value += progressBarVideo.Plustime;
                    }
                    else
                    {
                        progressBarVideo.Value = 100;
                        timerProgressBarVideo.Enabled = false;
                        timerProgressBarVideo.Stop();
                    }
                }
            }
        }

        /// <summary>
        /// Hands a web page address to Process.Start, then sets linkLabel2's tooltip from the
        /// localized prefix, the Heaven name and the board name from LowLevelInfo.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo sInfo = new ProcessStartInfo("http://www.heaven3d.com/benchmark/default.php");
            Process.Start(sInfo);
            this.toolTip1.SetToolTip(this.linkLabel2, LanguageContext.Instance.GetText("Benchmark_Settings_ClickGo") + "Unigine Heaven " + LowLevelInfo.VideoBoardName);
        }

        /// <summary>
        /// Opens the same page as pictureBox11_Click; the tooltip set here goes on linkLabel2.
        /// </summary>
        private void pictureBoxULLink_Click(object sender, EventArgs e)
        {
            ProcessStartInfo sInfo = new ProcessStartInfo("http://www.unigine.com/press/releases/500k");
            Process.Start(sInfo);
            this.toolTip1.SetToolTip(this.linkLabel2, LanguageContext.Instance.GetText("Benchmark_Settings_ClickGo") + "Unigine Heaven " + LowLevelInfo.VideoBoardName);
        }

        private void btShowVideoScoreHistory_Click(object sender, EventArgs e)
        {
            panelScoreHistoryVideo.BringToFront();
        }

        /// <summary>
        /// Reloads history, then asks BenchVideo for the model and chipset strings shown in the
        /// facts box.
        /// </summary>
        private void LoadVideoInfo()
        {           
            LoadVideoHistoryScore();
            string strVideoModel, strVideoChipset;
            Bench.BenchVideo.LoadVideoInfo(out strVideoModel, out strVideoChipset);
            lVideoModel.Text = strVideoModel;
            lVideoChipset.Text = strVideoChipset;
        }

        /// <summary>
        /// Sets the tooltip on pictureBox11 itself after opening the page.
        /// </summary>
        private void pictureBox11_Click(object sender, EventArgs e)
        {
            ProcessStartInfo sInfo = new ProcessStartInfo("http://www.unigine.com/press/releases/500k");
            Process.Start(sInfo);
            this.toolTip1.SetToolTip(this.pictureBox11, LanguageContext.Instance.GetText("Benchmark_Settings_ClickGo") + "Unigine Heaven " + LowLevelInfo.VideoBoardName);       
        }

        /// <summary>
        /// Builds the gaming score. Each component gets (current score / history score) × weight,
        /// truncated to int. Example: a score of 500 against a history of 1000 with weight 30 gives
        /// 15. Sentinels: -1 means there is no history (none stored, or not above 0). 0 means the
        /// weight is off, but only for CPU and video; memory and disk use -1 in that case. The
        /// total adds up the parts above 0, after they are rescaled.
        /// </summary>
        private void btStartBenchMarkGame_Click(object sender, EventArgs e)
        {
            // Both helpers are created fresh on each click. The parts are computed in the order
            // CPU, video, memory, disk, each written straight into GameBench.Instance before any
            // rescaling.
            CI.BTGCpu.BTGCpu cpu=new CI.BTGCpu.BTGCpu();
            CI.BTGMemory.BTGMemory mem =new CI.BTGMemory.BTGMemory();
            // cpu.Run is started only when the CPU weight is non-zero. Its result is not
            // read.
            if (dGameCPURate != 0)
                cpu.Run();
            if (dGameCPURate != 0)
            {
                // An empty history string gives -1 before any parsing happens.
                if (!string.IsNullOrEmpty(FrmSettings.strHistoryMatrixCpuScores))
                {
                    if (Convert.ToDouble(FrmSettings.strHistoryMatrixCpuScores) > 0)
                       GameBench.Instance.CPUTotalRate = (int)((Convert.ToDouble(FrmSettings.strCpuScores) / Convert.ToDouble(FrmSettings.strHistoryMatrixCpuScores))*dGameCPURate);    //启用单项测试成绩后,百分比重新分配
                    else
                       GameBench.Instance.CPUTotalRate = -1;
                  }
                else
                    GameBench.Instance.CPUTotalRate  = -1;
            }
            else
                GameBench.Instance.CPUTotalRate = 0;
            if (dGameVideoRate != 0)
            {
                if (!string.IsNullOrEmpty(FrmSettings.strHistoryVideoScores))
                {
                    // Video uses the integer nVideoScore as the current value but a string for the
                    // stored history.
                    if (Convert.ToDouble(FrmSettings.strHistoryVideoScores) > 0)
                       GameBench.Instance.VideoTotalRate = (int)((Convert.ToDouble(FrmSettings.nVideoScore) / Convert.ToDouble(FrmSettings.strHistoryVideoScores))*dGameVideoRate);    //启用单项测试成绩后,百分比重新分配
                    else
                       GameBench.Instance.VideoTotalRate = -1;
                }
                else
                    GameBench.Instance.VideoTotalRate = -1;
            }
            else
                GameBench.Instance.VideoTotalRate = 0;
            if (dGameMemoryRate != 0)
            {
                // && evaluates mem.Run first, so the memory helper runs whenever the weight is
                // non-zero. Its result must be 1 and the history string non-empty for a ratio to
                // be computed. Run is given EnumData.dGameMemoryRate, not this form's copy.
                if ((mem.Run(EnumData.dGameMemoryRate) == 1)&&!string.IsNullOrEmpty(FrmSettings.strHistoryMemoryScores))
                {
                    if (Convert.ToDouble(FrmSettings.strHistoryMemoryScores) > 0)
                       GameBench.Instance.MemoryTotalRate = (int)((Convert.ToDouble(FrmSettings.nMemoryScore) / Convert.ToDouble(FrmSettings.strHistoryMemoryScores))*dGameMemoryRate);    //启用单项测试成绩后,百分比重新分配
                    else
                       GameBench.Instance.MemoryTotalRate = -1;
                }
                else
                    GameBench.Instance.MemoryTotalRate = -1;

            }
            else
                GameBench.Instance.MemoryTotalRate = -1;

            // Worked disk case: nDiskScore 900 against a history of 600 with weight 20 gives 1.5 ×
            // 20 = 30, so a score above its history pushes a part past its weight.
            if (dGameDiskRate != 0)
            {
                if (!string.IsNullOrEmpty(FrmSettings.strHistoryDiskScores))
                {
                    if (Convert.ToDouble(FrmSettings.strHistoryDiskScores) > 0)
                       GameBench.Instance.DiskTotalRate = (int)((Convert.ToDouble(FrmSettings.nDiskScore) / Convert.ToDouble(FrmSettings.strHistoryDiskScores))*dGameDiskRate);    //启用单项测试成绩后,百分比重新分配
                    else
                       GameBench.Instance.DiskTotalRate = -1;
                }
                else
                    GameBench.Instance.DiskTotalRate = -1;
            }
            else
                GameBench.Instance.DiskTotalRate = -1;
                 
            // Rescales the component rates on GameBench before they are summed and stored.
            RescaleGameRates();
            // The -1 sentinels of parts without a score are left out of the sum.
            lGameScore.Text = (Math.Max(0, GameBench.Instance.CPUTotalRate)+Math.Max(0, GameBench.Instance.MemoryTotalRate)+Math.Max(0, GameBench.Instance.VideoTotalRate)+Math.Max(0, GameBench.Instance.DiskTotalRate)).ToString();
            // The history row reads the total back from the label text.
            AllBenchScoreHistoryData.Instance.TotalGameScoreHistoryDetailData.Add(new TotalGameScoreHistoryDetailData(Convert.ToInt32(lGameScore.Text.Trim()),
                GameBench.Instance.CPUTotalRate, GameBench.Instance.VideoTotalRate, GameBench.Instance.MemoryTotalRate, GameBench.Instance.DiskTotalRate));
            // Reloaded after the Add so the new row shows; unlike the other lists this one has no
            // FrmSettings gate.
            LoadGameHistoryScore();
            // The gaming bar ends at whatever value the CPU bar holds.
            this.progressBarGame.Value = progressBarCPU.Value;
        }

        /// <summary>
        /// Two stages on GameBench's rates. First, when EnumData.dTotalDiffer exceeds 36.314, each
        /// rate is scaled by 36.314 / dTotalDiffer: with a differ of 40, a rate of 30 becomes
        /// 27.24, truncated to 27. Second, each rate is multiplied by its EnumData ratio and
        /// truncated. Truncation goes toward zero, so a -1 sentinel can turn into 0: -1 × 0.5 gives
        /// -0.5, stored as 0.
        /// </summary>
        private void RescaleGameRates()
        {
            //如果测试的客户机硬件配置太高时,以上的配置数据就无法满足了（目前看来客户机上的最好配置为Intel i9 7980Xe,处理器隔核最高值为36.314）
            //根据各个部件占总体分的比例,按比例再降到一百分满分（目前客户机最高硬件配置的差值为36.314）
            if (EnumData.dTotalDiffer > 36.314)
            {
                GameBench.Instance.CPUTotalRate = (int)((GameBench.Instance.CPUTotalRate /EnumData.dTotalDiffer) * 36.314);
                GameBench.Instance.VideoTotalRate = (int)((GameBench.Instance.VideoTotalRate /EnumData.dTotalDiffer) * 36.314);
                GameBench.Instance.MemoryTotalRate = (int)((GameBench.Instance.MemoryTotalRate /EnumData.dTotalDiffer) * 36.314);
                GameBench.Instance.DiskTotalRate = (int)((GameBench.Instance.DiskTotalRate /EnumData.dTotalDiffer) * 36.314);
            }
            // The four ratio strings are parsed into EnumData's static fields, so they persist for
            // later clicks. One try covers all four: if a string fails to parse, the ones after it
            // are skipped and keep their earlier values, and the failure is swallowed. An empty
            // string also keeps the earlier value.
            try
            {
                if (!string.IsNullOrEmpty(FrmSettings.QuadeDorCpuRatio))
                    EnumData.dCpuRatio = Convert.ToDouble(FrmSettings.QuadeDorCpuRatio);
                if (!string.IsNullOrEmpty(FrmSettings.QuadeDorMemoryRatio))
                    EnumData.dMemRatio = Convert.ToDouble(FrmSettings.QuadeDorMemoryRatio);
                if (!string.IsNullOrEmpty(FrmSettings.QuadeDorDiskRatio))
                    EnumData.dDdRatio = Convert.ToDouble(FrmSettings.QuadeDorDiskRatio);
                if (!string.IsNullOrEmpty(FrmSettings.QuadeDorVideoRatio))
                    EnumData.dGpuRatio = Convert.ToDouble(FrmSettings.QuadeDorVideoRatio);
            }
            catch { }
            // Ratios apply after the differ scaling; a CPU rate of 27 with ratio 1.1 gives 29.7,
            // stored as 29.
            GameBench.Instance.CPUTotalRate = (int)(GameBench.Instance.CPUTotalRate*EnumData.dCpuRatio);
            GameBench.Instance.MemoryTotalRate = (int)(GameBench.Instance.MemoryTotalRate*EnumData.dMemRatio);
            GameBench.Instance.DiskTotalRate = (int)(GameBench.Instance.DiskTotalRate*EnumData.dDdRatio);
            GameBench.Instance.VideoTotalRate = (int)(GameBench.Instance.VideoTotalRate* EnumData.dGpuRatio);
        }
        private void picBoxTotalCPU_Click(object sender, EventArgs e)
        {
        }

        private void picBoxTotalVideo_Click(object sender, EventArgs e)
        {
        }

        private void picBoxTotalMemory_Click(object sender, EventArgs e)
        {
        }

        private void picBoxTotalDisk_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The memory handler below does the same with MemoryBench; the video and disk ones only
        /// swap panels.
        /// </summary>
        private void labelGoBackMainCPU_Click(object sender, EventArgs e)
        {
          CPUBench.EnumChoice = EnumData.EnumCPU.NoBack;
          panelBenchCPU.BringToFront();
        }

        private void labelGoBackMainMemory_Click(object sender, EventArgs e)
        {
            MemoryBench.EnumChoice = EnumData.EnumMemory.NoBack;
            panelBenchMemory.BringToFront();
        }

        private void labelGobackMainVideo_Click(object sender, EventArgs e)
        {
            panelBenchVideo.BringToFront();
        }

        private void labelGoBackMainDisk_Click(object sender, EventArgs e)
        {
            panelBenchDisk.BringToFront();
        }

        private void btGameHistoryClose_Click(object sender, EventArgs e)
        {
            panelBenchGame.BringToFront();
        }

        private void btShowGameScoreHistory_Click(object sender, EventArgs e)
        {
            panelScoreHistoryGame.BringToFront();
        }

        /// <summary>
        /// Clears the list first, then refills it from the shared history collection only when
        /// FrmSettings holds a CPU history string, so rows added this session stay hidden while
        /// that string is empty. Any exception is swallowed. The memory, video and disk loaders
        /// follow the same pattern with their own strings.
        /// </summary>
        private void LoadCPUHistoryScore()
        {
            try
            {
                objectLVCPUHistory.ClearObjects();
                if (!string.IsNullOrEmpty(FrmSettings.strHistoryCpuScores))
                {
                    objectLVCPUHistory.UpdateObjects(AllBenchScoreHistoryData.Instance.CPUScoreHistoryDetailData);
                    objectLVCPUHistory.RebuildColumns();
                }
            }
            catch { }
        }

        private void LoadMemoryHistoryScore()
        {
            try
            {
                objectLVMemoryHistory.ClearObjects();
                if (!string.IsNullOrEmpty(FrmSettings.strHistoryMemoryScores))
                {
                    objectLVMemoryHistory.UpdateObjects(AllBenchScoreHistoryData.Instance.MemoryScoreHistoryDetailData);
                    objectLVMemoryHistory.RebuildColumns();
                }
            }
            catch { }
        }

        private void LoadVideoHistoryScore()
        {
            try
            {
                objectLVVideoHistory.ClearObjects();
                if (!string.IsNullOrEmpty(FrmSettings.strHistoryVideoScores))
                {
                        objectLVVideoHistory.UpdateObjects(AllBenchScoreHistoryData.Instance.VideoScoreHistoryDetailData);
                        objectLVVideoHistory.RebuildColumns();
                }
            }
            catch { }
        }

        /// <summary>
        /// The gaming list is refilled without any FrmSettings check.
        /// </summary>
        private void LoadGameHistoryScore()
        {
            try
            {
                objectLVGameHistory.ClearObjects();
                objectLVGameHistory.UpdateObjects(AllBenchScoreHistoryData.Instance.TotalGameScoreHistoryDetailData);
                objectLVGameHistory.RebuildColumns();
            }
            catch { }
        }

        private void LoadDiskHistoryScore()
        {
            try
            {
                objectLVDiskHistory.ClearObjects();
                if (!string.IsNullOrEmpty(FrmSettings.strHistoryDiskScores))
                {
                    objectLVDiskHistory.UpdateObjects(AllBenchScoreHistoryData.Instance.DiskScoreHistoryDetailData);
                    objectLVDiskHistory.RebuildColumns();
                }
            }
            catch { }
        }

        /// <summary>
        /// A navigation label opens its section: its flag alone is set, LoadLocalHWInfo prepares
        /// it and its panel comes to the front.
        /// </summary>
        private void lBench_Click(object sender, EventArgs e)
        {
            // Senders are compared by reference. A sender other than the five labels leaves every
            // flag false: LoadLocalHWInfo then only clears isAnimator, and the final expression
            // falls through to panelGame. The gaming label reaches panelGame through that same
            // last branch.
            isCPUShow = sender == lCPUBench;
            isDiskShow = sender == lDiskBench;
            isMemoryShow = sender == lMemoryBench;
            isVideoShow = sender == lVideoBench;
            isTotalPCShow = sender == label34;
            LoadLocalHWInfo();
            (isCPUShow ? panelCPU : isDiskShow ? panelDisk : isMemoryShow ? panelMemory : isVideoShow ? panelVideo : panelGame).BringToFront();
        }

        /// <summary>
        /// Hover styling: every MouseMove builds a new 12-point bold Font in FrmSettings.cFontName
        /// and applies the highlight blue, and MouseLeave returns the label to regular white. The
        /// video, memory and disk labels repeat the pair.
        /// </summary>
        private void lCPUBench_MouseMove(object sender, MouseEventArgs e)
        {
            this.lCPUBench.Font = new Font(new FontFamily(FrmSettings.cFontName), 12.0F, System.Drawing.FontStyle.Bold);
            lCPUBench.ForeColor = Color.FromArgb(2, 169, 218);
        }

        private void lCPUBench_MouseLeave(object sender, EventArgs e)
        {
            lCPUBench.Font = new Font(new FontFamily(FrmSettings.cFontName), 12.0F, FontStyle.Regular);
            lCPUBench.ForeColor = Color.White;
        }

        private void lVideoBench_MouseMove(object sender, MouseEventArgs e)
        {
            this.lVideoBench.Font = new Font(new FontFamily(FrmSettings.cFontName), 12.0F, System.Drawing.FontStyle.Bold);
            lVideoBench.ForeColor = Color.FromArgb(2, 169, 218);
        }

        private void lVideoBench_MouseLeave(object sender, EventArgs e)
        {
            lVideoBench.Font = new Font(new FontFamily(FrmSettings.cFontName), 12.0F, FontStyle.Regular);
            lVideoBench.ForeColor = Color.White;
        }

        private void lMemoryBench_MouseMove(object sender, MouseEventArgs e)
        {
            this.lMemoryBench.Font = new Font(new FontFamily(FrmSettings.cFontName), 12.0F, System.Drawing.FontStyle.Bold);
            lMemoryBench.ForeColor = Color.FromArgb(2, 169, 218);
        }

        private void lMemoryBench_MouseLeave(object sender, EventArgs e)
        {
            lMemoryBench.Font = new Font(new FontFamily(FrmSettings.cFontName), 12.0F, FontStyle.Regular);
            lMemoryBench.ForeColor = Color.White;
        }

        private void lDiskBench_MouseMove(object sender, MouseEventArgs e)
        {
            this.lDiskBench.Font = new Font(new FontFamily(FrmSettings.cFontName), 12.0F, System.Drawing.FontStyle.Bold);
            lDiskBench.ForeColor = Color.FromArgb(2, 169, 218);
        }

        private void lDiskBench_MouseLeave(object sender, EventArgs e)
        {
            lDiskBench.Font = new Font(new FontFamily(FrmSettings.cFontName), 12.0F, FontStyle.Regular);
            lDiskBench.ForeColor = Color.White;
        }

        /// <summary>
        /// Disposing components releases the tooltip and the five timers created with it; child
        /// controls are disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, then sets the history columns, layout and events. The five section
        /// panels share location (115, 0) and size 540 by 519, so the one brought to front is the
        /// one seen, and each history panel overlaps the lower part of its section. Each history
        /// list's first column gets an ImageGetter that casts the row to a fixed type, and columns
        /// read row properties by AspectName, so those property names must match. Only the disk and
        /// CPU workers report progress; all four support cancellation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.score_value = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panelDisk = new System.Windows.Forms.Panel();
            this.picCopyMyComputer = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btStartBenchMarkDisk = new SkinButton();
            this.label2 = new System.Windows.Forms.Label();
            this.write_score_value = new System.Windows.Forms.Label();
            this.read_score_value = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.skinLine3 = new SkinLine();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.skinLine2 = new SkinLine();
            this.skinLine4 = new SkinLine();
            this.label9 = new System.Windows.Forms.Label();
            this.skinLine6 = new SkinLine();
            this.skinLine5 = new SkinLine();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.seq_write_label = new System.Windows.Forms.Label();
            this.write_4k = new System.Windows.Forms.Label();
            this.async_4k_w = new System.Windows.Forms.Label();
            this.async_4k_r = new System.Windows.Forms.Label();
            this.read_4k = new System.Windows.Forms.Label();
            this.seq_read_label = new System.Windows.Forms.Label();
            this.access_time_w = new System.Windows.Forms.Label();
            this.access_time_r = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.label13 = new System.Windows.Forms.Label();
            this.remaining_time = new System.Windows.Forms.Label();
            this.backgroundWorkerDisk = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.hd_firmware = new System.Windows.Forms.Label();
            this.hd_size = new System.Windows.Forms.Label();
            this.hd_name = new System.Windows.Forms.Label();
            this.hd_offset = new System.Windows.Forms.Label();
            this.hd_interface = new System.Windows.Forms.Label();
            this._activeLabel = new System.Windows.Forms.Label();
            this.checkZugr = new System.Windows.Forms.CheckBox();
            this.check4KAs = new System.Windows.Forms.CheckBox();
            this.check4K = new System.Windows.Forms.CheckBox();
            this.checkSeq = new System.Windows.Forms.CheckBox();
            this.skinLine1 = new SkinLine();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.picBoxLogo = new System.Windows.Forms.PictureBox();
            this.lTitle = new System.Windows.Forms.Label();
            this.panelCPU = new System.Windows.Forms.Panel();
            this.richTextBoxResult = new System.Windows.Forms.RichTextBox();
            this.backgroundWorkerCPU = new System.ComponentModel.BackgroundWorker();
            this.skinLine7 = new SkinLine();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.picBoxBenchCPU_TotalState = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lBenchCPUSingleScore = new System.Windows.Forms.Label();
            this.lBenchCPUTotalScore = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panelBenchCPU_Sort = new System.Windows.Forms.Panel();
            this.picBoxSort = new System.Windows.Forms.PictureBox();
            this.lBenchCPU_Sort = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.panelBenchCPU_Single = new System.Windows.Forms.Panel();
            this.picBoxSingle = new System.Windows.Forms.PictureBox();
            this.lBenchCPU_Single = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.panelBenchCPU_AES = new System.Windows.Forms.Panel();
            this.picBoxAES = new System.Windows.Forms.PictureBox();
            this.lBenchCPU_AES = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.panelBenchCPU_ZipUnZip = new System.Windows.Forms.Panel();
            this.picBoxZipUnZip = new System.Windows.Forms.PictureBox();
            this.lBenchCPU_ZipUnzip = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.btStartBenchMarkCPU = new SkinButton();
            this.label4 = new System.Windows.Forms.Label();
            this.lCPUName = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.panelMemory = new System.Windows.Forms.Panel();
            this.btStartBenchMarkMemory = new SkinButton();
            this.panelBenchMemory_Write = new System.Windows.Forms.Panel();
            this.picBoxWrite = new System.Windows.Forms.PictureBox();
            this.lBenchMemory_Write = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panelBenchMemory_Read = new System.Windows.Forms.Panel();
            this.picBoxRead = new System.Windows.Forms.PictureBox();
            this.lBenchMemory_Read = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lBenchMemoryTotalScore = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.picBoxBenchMemory_TotalState = new System.Windows.Forms.PictureBox();
            this.skinLine8 = new SkinLine();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.backgroundWorkerMemory = new System.ComponentModel.BackgroundWorker();
            this.label14 = new System.Windows.Forms.Label();
            this.lMemTotalSize = new System.Windows.Forms.Label();
            this.lMemorySize = new System.Windows.Forms.Label();
            this.lMemoryChannel = new System.Windows.Forms.Label();
            this.lMemoryBrand = new System.Windows.Forms.Label();
            this.lMemoryMHz = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelScoreHistoryMemory = new System.Windows.Forms.Panel();
            this.objectLVMemoryHistory = new ObjectListView();
            this.olvColumn1 = new OLVColumn();
            this.olvColumn2 = new OLVColumn();
            this.olvColumn3 = new OLVColumn();
            this.olvColumn4 = new OLVColumn();
            this.olvColumn5 = new OLVColumn();
            this.olvColumn6 = new OLVColumn();
            this.olvColumn7 = new OLVColumn();
            this.panelBenchMemory = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.btShowMemoryScoreHistory = new System.Windows.Forms.PictureBox();
            this.btMemoryHistoryClose = new System.Windows.Forms.PictureBox();
            this.panelScoreHistoryCPU = new System.Windows.Forms.Panel();
            this.objectLVCPUHistory = new ObjectListView();
            this.olvColumn8 = new OLVColumn();
            this.olvColumn9 = new OLVColumn();
            this.olvColumn10 = new OLVColumn();
            this.olvColumn11 = new OLVColumn();
            this.olvColumn12 = new OLVColumn();
            this.olvColumn13 = new OLVColumn();
            this.btCPUHistoryClose = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panelBenchCPU = new System.Windows.Forms.Panel();
            this.btShowCPUScoreHistory = new System.Windows.Forms.PictureBox();
            this.panelBenchDisk = new System.Windows.Forms.Panel();
            this.panelScoreHistoryDisk = new System.Windows.Forms.Panel();
            this.objectLVDiskHistory = new ObjectListView();
            this.olvColumn14 = new OLVColumn();
            this.olvColumn15 = new OLVColumn();
            this.olvColumn16 = new OLVColumn();
            this.olvColumn17 = new OLVColumn();
            this.olvColumn18 = new OLVColumn();
            this.olvColumn19 = new OLVColumn();
            this.btDiskHistoryClose = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.olvColumn20 = new OLVColumn();
            this.btShowDiskScoreHistory = new System.Windows.Forms.PictureBox();
            this.olvColumn21 = new OLVColumn();
            this.headerFormatStyle1 = new HeaderFormatStyle();
            this.olvColumn22 = new OLVColumn();
            this.panelVideo = new System.Windows.Forms.Panel();
            this.panelBenchVideo = new System.Windows.Forms.Panel();
            this.picBoxBenchVideo_TotalState = new System.Windows.Forms.PictureBox();
            this.btShowVideoScoreHistory = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lVideoModel = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.lBenchVideoTotalScore = new System.Windows.Forms.Label();
            this.btStartBenchMarkVideo = new SkinButton();
            this.panelBenchVideo_FPS = new System.Windows.Forms.Panel();
            this.picBoxFPS = new System.Windows.Forms.PictureBox();
            this.lBenchVideo_FPS = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.panelScoreHistoryVideo = new System.Windows.Forms.Panel();
            this.objectLVVideoHistory = new ObjectListView();
            this.olvColumn23 = new OLVColumn();
            this.olvColumn24 = new OLVColumn();
            this.olvColumn25 = new OLVColumn();
            this.olvColumn26 = new OLVColumn();
            this.olvColumn27 = new OLVColumn();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.label46 = new System.Windows.Forms.Label();
            this.skinLine9 = new SkinLine();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.pictureBoxULLink = new System.Windows.Forms.PictureBox();
            this.lVideoChipset = new System.Windows.Forms.Label();
            this.olvColumn28 = new OLVColumn();
            this.panelGame = new System.Windows.Forms.Panel();
            this.panelBenchGame = new System.Windows.Forms.Panel();
            this.picBoxBench_GameState = new System.Windows.Forms.PictureBox();
            this.lGameScore = new System.Windows.Forms.Label();
            this.btStartBenchMarkGame = new SkinButton();
            this.skinLine10 = new SkinLine();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.picBoxGameCPU = new System.Windows.Forms.PictureBox();
            this.picBoxGameDisk = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.picBoxGameMemory = new System.Windows.Forms.PictureBox();
            this.picBoxGameVideo = new System.Windows.Forms.PictureBox();
            this.lGameCPUStatus = new System.Windows.Forms.Label();
            this.picBoxGameDiskIcon = new System.Windows.Forms.PictureBox();
            this.picBoxGameMemoryIcon = new System.Windows.Forms.PictureBox();
            this.picBoxGameVideoIcon = new System.Windows.Forms.PictureBox();
            this.picBoxGameCPUIcon = new System.Windows.Forms.PictureBox();
            this.lGameVideoStatus = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lGameDiskStatus = new System.Windows.Forms.Label();
            this.lGameMemoryStatus = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panelScoreHistoryGame = new System.Windows.Forms.Panel();
            this.objectLVGameHistory = new ObjectListView();
            this.olvColumn35 = new OLVColumn();
            this.olvColumn36 = new OLVColumn();
            this.olvColumn37 = new OLVColumn();
            this.olvColumn38 = new OLVColumn();
            this.olvColumn39 = new OLVColumn();
            this.olvColumn40 = new OLVColumn();
            this.btGameHistoryClose = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.olvColumn41 = new OLVColumn();
            this.btShowGameScoreHistory = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.skinGroupBox1 = new SkinGroupBox();
            this.lDiskBench = new System.Windows.Forms.Label();
            this.lVideoBench = new System.Windows.Forms.Label();
            this.lMemoryBench = new System.Windows.Forms.Label();
            this.lCPUBench = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.progressBarMemory = new SkinProgressBar();
            this.label39 = new System.Windows.Forms.Label();
            this.timerProgressBarMemory = new System.Windows.Forms.Timer(this.components);
            this.progressBarGame = new SkinProgressBar();
            this.timerProgressBarCPU = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerVideo = new System.ComponentModel.BackgroundWorker();
            this.lGameRank = new System.Windows.Forms.Label();
            this.progressBarVideo = new SkinProgressBar();
            this.timerProgressBarVideo = new System.Windows.Forms.Timer(this.components);
            this.NavImgSelectCPU = new SkinAnimatorImg();
            this.NavImgSelectDisk = new SkinAnimatorImg();
            this.NavImgSelectVideo = new SkinAnimatorImg();
            this.NavImgSelectMemory = new SkinAnimatorImg();
            this.progressBarCPU = new SkinProgressBar();
            this.labelGameStatus = new System.Windows.Forms.Label();
            this.lVideoStatus = new System.Windows.Forms.Label();

            this.objectLVMemoryHistory.AllColumns.Add(this.olvColumn1);
            this.objectLVMemoryHistory.AllColumns.Add(this.olvColumn2);
            this.objectLVMemoryHistory.AllColumns.Add(this.olvColumn3);
            this.objectLVMemoryHistory.AllColumns.Add(this.olvColumn4);
            this.objectLVMemoryHistory.AllColumns.Add(this.olvColumn5);
            this.objectLVMemoryHistory.AllColumns.Add(this.olvColumn6);
            this.objectLVMemoryHistory.AllColumns.Add(this.olvColumn7);
            this.olvColumn1.ImageGetter = delegate(object row)
            {
                return ((ScoreHistoryDetailData)row).MemoryReadBandwidthTotalValued;
            };

            this.objectLVCPUHistory.AllColumns.Add(this.olvColumn8);
            this.objectLVCPUHistory.AllColumns.Add(this.olvColumn9);
            this.objectLVCPUHistory.AllColumns.Add(this.olvColumn10);
            this.objectLVCPUHistory.AllColumns.Add(this.olvColumn11);
            this.objectLVCPUHistory.AllColumns.Add(this.olvColumn12);
            this.objectLVCPUHistory.AllColumns.Add(this.olvColumn13);
            this.olvColumn8.ImageGetter = delegate(object row)
            {
                return ((ScoreHistoryDetailData)row).IsIntSort;
            };

            this.objectLVDiskHistory.AllColumns.Add(this.olvColumn14);
            this.objectLVDiskHistory.AllColumns.Add(this.olvColumn15);
            this.objectLVDiskHistory.AllColumns.Add(this.olvColumn16);
            this.objectLVDiskHistory.AllColumns.Add(this.olvColumn17);
            this.objectLVDiskHistory.AllColumns.Add(this.olvColumn18);
            this.objectLVDiskHistory.AllColumns.Add(this.olvColumn19);
            this.olvColumn14.ImageGetter = delegate(object row)
            {
                return ((DiskScoreHistoryDetailData)row).Score;
            };

            this.objectLVVideoHistory.AllColumns.Add(this.olvColumn23);
            this.objectLVVideoHistory.AllColumns.Add(this.olvColumn24);
            this.objectLVVideoHistory.AllColumns.Add(this.olvColumn25);
            this.objectLVVideoHistory.AllColumns.Add(this.olvColumn26);
            this.objectLVVideoHistory.AllColumns.Add(this.olvColumn27);
            this.olvColumn23.ImageGetter = delegate(object row)
            {
                return ((VideoScoreHistoryDetailData)row).Score;
            };

            this.objectLVGameHistory.AllColumns.Add(this.olvColumn35);
            this.objectLVGameHistory.AllColumns.Add(this.olvColumn36);
            this.objectLVGameHistory.AllColumns.Add(this.olvColumn37);
            this.objectLVGameHistory.AllColumns.Add(this.olvColumn38);
            this.objectLVGameHistory.AllColumns.Add(this.olvColumn39);
            this.objectLVGameHistory.AllColumns.Add(this.olvColumn40);
            this.olvColumn35.ImageGetter = delegate(object row)
            {
                return ((TotalGameScoreHistoryDetailData)row).Score;
            };

            // 
            // navigation: one picture and label per section, the gaming total last
            // 
            this.Controls.Add(this.NavImgSelectCPU);
            this.NavImgSelectCPU.Location = new System.Drawing.Point(5, 10);
            this.NavImgSelectCPU.Name = "NavImgSelectCPU";
            this.NavImgSelectCPU.Size = new System.Drawing.Size(100, 60);
            this.Controls.Add(this.lCPUBench);
            this.lCPUBench.BackColor = System.Drawing.Color.FromArgb(40, 56, 74);
            this.lCPUBench.Font = new System.Drawing.Font("Microsoft YaHei", 12F);
            this.lCPUBench.ForeColor = System.Drawing.Color.White;
            this.lCPUBench.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lCPUBench.Location = new System.Drawing.Point(5, 70);
            this.lCPUBench.Name = "lCPUBench";
            this.lCPUBench.Size = new System.Drawing.Size(100, 28);
            this.lCPUBench.Text = "CPU性能";
            this.Controls.Add(this.NavImgSelectDisk);
            this.NavImgSelectDisk.Location = new System.Drawing.Point(5, 105);
            this.NavImgSelectDisk.Name = "NavImgSelectDisk";
            this.NavImgSelectDisk.Size = new System.Drawing.Size(100, 60);
            this.Controls.Add(this.lDiskBench);
            this.lDiskBench.BackColor = System.Drawing.Color.FromArgb(40, 56, 74);
            this.lDiskBench.Font = new System.Drawing.Font("Microsoft YaHei", 12F);
            this.lDiskBench.ForeColor = System.Drawing.Color.White;
            this.lDiskBench.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lDiskBench.Location = new System.Drawing.Point(5, 165);
            this.lDiskBench.Name = "lDiskBench";
            this.lDiskBench.Size = new System.Drawing.Size(100, 28);
            this.lDiskBench.Text = "硬盘性能";
            this.Controls.Add(this.NavImgSelectMemory);
            this.NavImgSelectMemory.Location = new System.Drawing.Point(5, 200);
            this.NavImgSelectMemory.Name = "NavImgSelectMemory";
            this.NavImgSelectMemory.Size = new System.Drawing.Size(100, 60);
            this.Controls.Add(this.lMemoryBench);
            this.lMemoryBench.BackColor = System.Drawing.Color.FromArgb(40, 56, 74);
            this.lMemoryBench.Font = new System.Drawing.Font("Microsoft YaHei", 12F);
            this.lMemoryBench.ForeColor = System.Drawing.Color.White;
            this.lMemoryBench.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lMemoryBench.Location = new System.Drawing.Point(5, 260);
            this.lMemoryBench.Name = "lMemoryBench";
            this.lMemoryBench.Size = new System.Drawing.Size(100, 28);
            this.lMemoryBench.Text = "内存性能";
            this.Controls.Add(this.NavImgSelectVideo);
            this.NavImgSelectVideo.Location = new System.Drawing.Point(5, 295);
            this.NavImgSelectVideo.Name = "NavImgSelectVideo";
            this.NavImgSelectVideo.Size = new System.Drawing.Size(100, 60);
            this.Controls.Add(this.lVideoBench);
            this.lVideoBench.BackColor = System.Drawing.Color.FromArgb(40, 56, 74);
            this.lVideoBench.Font = new System.Drawing.Font("Microsoft YaHei", 12F);
            this.lVideoBench.ForeColor = System.Drawing.Color.White;
            this.lVideoBench.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lVideoBench.Location = new System.Drawing.Point(5, 355);
            this.lVideoBench.Name = "lVideoBench";
            this.lVideoBench.Size = new System.Drawing.Size(100, 28);
            this.lVideoBench.Text = "显卡性能";
            this.Controls.Add(this.label34);
            this.label34.BackColor = System.Drawing.Color.FromArgb(40, 56, 74);
            this.label34.Font = new System.Drawing.Font("Microsoft YaHei", 12F);
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label34.Location = new System.Drawing.Point(5, 400);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(100, 28);
            this.label34.Text = "游戏性能";
            this.panelCPU.Location = new System.Drawing.Point(115, 0);
            this.panelCPU.Name = "panelCPU";
            this.panelCPU.Size = new System.Drawing.Size(540, 519);
            this.panelDisk.Location = new System.Drawing.Point(115, 0);
            this.panelDisk.Name = "panelDisk";
            this.panelDisk.Size = new System.Drawing.Size(540, 519);
            this.panelMemory.Location = new System.Drawing.Point(115, 0);
            this.panelMemory.Name = "panelMemory";
            this.panelMemory.Size = new System.Drawing.Size(540, 519);
            this.panelVideo.Location = new System.Drawing.Point(115, 0);
            this.panelVideo.Name = "panelVideo";
            this.panelVideo.Size = new System.Drawing.Size(540, 519);
            this.panelGame.Location = new System.Drawing.Point(115, 0);
            this.panelGame.Name = "panelGame";
            this.panelGame.Size = new System.Drawing.Size(540, 519);
            // 
            // CPU section: name, scores, start, progress and the four tests; history over the tests; log below
            // 
            this.panelCPU.Controls.Add(this.panelBenchCPU);
            this.panelBenchCPU.Location = new System.Drawing.Point(0, 0);
            this.panelBenchCPU.Name = "panelBenchCPU";
            this.panelBenchCPU.Size = new System.Drawing.Size(540, 300);
            this.panelBenchCPU.Controls.Add(this.label4);
            this.label4.Location = new System.Drawing.Point(15, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.Text = "处理器：";
            this.panelBenchCPU.Controls.Add(this.lCPUName);
            this.lCPUName.Location = new System.Drawing.Point(75, 12);
            this.lCPUName.Name = "lCPUName";
            this.lCPUName.Size = new System.Drawing.Size(310, 20);
            this.panelBenchCPU.Controls.Add(this.linkLabel1);
            this.linkLabel1.Location = new System.Drawing.Point(15, 36);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(370, 20);
            this.panelBenchCPU.Controls.Add(this.picBoxBenchCPU_TotalState);
            this.picBoxBenchCPU_TotalState.Location = new System.Drawing.Point(15, 62);
            this.picBoxBenchCPU_TotalState.Name = "picBoxBenchCPU_TotalState";
            this.picBoxBenchCPU_TotalState.Size = new System.Drawing.Size(64, 64);
            this.panelBenchCPU.Controls.Add(this.label15);
            this.label15.Location = new System.Drawing.Point(90, 68);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 20);
            this.label15.Text = "总分：";
            this.panelBenchCPU.Controls.Add(this.lBenchCPUTotalScore);
            this.lBenchCPUTotalScore.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.lBenchCPUTotalScore.Location = new System.Drawing.Point(150, 66);
            this.lBenchCPUTotalScore.Name = "lBenchCPUTotalScore";
            this.lBenchCPUTotalScore.Size = new System.Drawing.Size(120, 22);
            this.lBenchCPUTotalScore.Text = "0";
            this.panelBenchCPU.Controls.Add(this.label12);
            this.label12.Location = new System.Drawing.Point(90, 98);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 20);
            this.label12.Text = "单线程：";
            this.panelBenchCPU.Controls.Add(this.lBenchCPUSingleScore);
            this.lBenchCPUSingleScore.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.lBenchCPUSingleScore.Location = new System.Drawing.Point(150, 96);
            this.lBenchCPUSingleScore.Name = "lBenchCPUSingleScore";
            this.lBenchCPUSingleScore.Size = new System.Drawing.Size(120, 22);
            this.lBenchCPUSingleScore.Text = "0";
            this.panelBenchCPU.Controls.Add(this.btStartBenchMarkCPU);
            this.btStartBenchMarkCPU.Location = new System.Drawing.Point(400, 10);
            this.btStartBenchMarkCPU.Name = "btStartBenchMarkCPU";
            this.btStartBenchMarkCPU.Size = new System.Drawing.Size(120, 36);
            this.btStartBenchMarkCPU.Text = "开始测试";
            this.panelBenchCPU.Controls.Add(this.btShowCPUScoreHistory);
            this.btShowCPUScoreHistory.BackColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.btShowCPUScoreHistory.Location = new System.Drawing.Point(400, 104);
            this.btShowCPUScoreHistory.Name = "btShowCPUScoreHistory";
            this.btShowCPUScoreHistory.Size = new System.Drawing.Size(120, 22);
            this.panelBenchCPU.Controls.Add(this.progressBarCPU);
            this.progressBarCPU.Location = new System.Drawing.Point(15, 136);
            this.progressBarCPU.Name = "progressBarCPU";
            this.progressBarCPU.Size = new System.Drawing.Size(505, 10);
            this.panelBenchCPU.Controls.Add(this.panelBenchCPU_Sort);
            this.panelBenchCPU_Sort.Location = new System.Drawing.Point(15, 156);
            this.panelBenchCPU_Sort.Name = "panelBenchCPU_Sort";
            this.panelBenchCPU_Sort.Size = new System.Drawing.Size(120, 130);
            this.panelBenchCPU_Sort.Controls.Add(this.picBoxSort);
            this.picBoxSort.Location = new System.Drawing.Point(44, 8);
            this.picBoxSort.Name = "picBoxSort";
            this.picBoxSort.Size = new System.Drawing.Size(32, 32);
            this.panelBenchCPU_Sort.Controls.Add(this.label20);
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.Location = new System.Drawing.Point(0, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(120, 20);
            this.label20.Text = "整数排序";
            this.panelBenchCPU_Sort.Controls.Add(this.lBenchCPU_Sort);
            this.lBenchCPU_Sort.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.lBenchCPU_Sort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lBenchCPU_Sort.Location = new System.Drawing.Point(0, 72);
            this.lBenchCPU_Sort.Name = "lBenchCPU_Sort";
            this.lBenchCPU_Sort.Size = new System.Drawing.Size(120, 30);
            this.lBenchCPU_Sort.Text = "0";
            this.panelBenchCPU.Controls.Add(this.panelBenchCPU_Single);
            this.panelBenchCPU_Single.Location = new System.Drawing.Point(143, 156);
            this.panelBenchCPU_Single.Name = "panelBenchCPU_Single";
            this.panelBenchCPU_Single.Size = new System.Drawing.Size(120, 130);
            this.panelBenchCPU_Single.Controls.Add(this.picBoxSingle);
            this.picBoxSingle.Location = new System.Drawing.Point(44, 8);
            this.picBoxSingle.Name = "picBoxSingle";
            this.picBoxSingle.Size = new System.Drawing.Size(32, 32);
            this.panelBenchCPU_Single.Controls.Add(this.label30);
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label30.Location = new System.Drawing.Point(0, 48);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 20);
            this.label30.Text = "单线程";
            this.panelBenchCPU_Single.Controls.Add(this.lBenchCPU_Single);
            this.lBenchCPU_Single.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.lBenchCPU_Single.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lBenchCPU_Single.Location = new System.Drawing.Point(0, 72);
            this.lBenchCPU_Single.Name = "lBenchCPU_Single";
            this.lBenchCPU_Single.Size = new System.Drawing.Size(120, 30);
            this.lBenchCPU_Single.Text = "0";
            this.panelBenchCPU.Controls.Add(this.panelBenchCPU_AES);
            this.panelBenchCPU_AES.Location = new System.Drawing.Point(271, 156);
            this.panelBenchCPU_AES.Name = "panelBenchCPU_AES";
            this.panelBenchCPU_AES.Size = new System.Drawing.Size(120, 130);
            this.panelBenchCPU_AES.Controls.Add(this.picBoxAES);
            this.picBoxAES.Location = new System.Drawing.Point(44, 8);
            this.picBoxAES.Name = "picBoxAES";
            this.picBoxAES.Size = new System.Drawing.Size(32, 32);
            this.panelBenchCPU_AES.Controls.Add(this.label28);
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label28.Location = new System.Drawing.Point(0, 48);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(120, 20);
            this.label28.Text = "压缩+AES-256";
            this.panelBenchCPU_AES.Controls.Add(this.lBenchCPU_AES);
            this.lBenchCPU_AES.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.lBenchCPU_AES.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lBenchCPU_AES.Location = new System.Drawing.Point(0, 72);
            this.lBenchCPU_AES.Name = "lBenchCPU_AES";
            this.lBenchCPU_AES.Size = new System.Drawing.Size(120, 30);
            this.lBenchCPU_AES.Text = "0";
            this.panelBenchCPU.Controls.Add(this.panelBenchCPU_ZipUnZip);
            this.panelBenchCPU_ZipUnZip.Location = new System.Drawing.Point(399, 156);
            this.panelBenchCPU_ZipUnZip.Name = "panelBenchCPU_ZipUnZip";
            this.panelBenchCPU_ZipUnZip.Size = new System.Drawing.Size(120, 130);
            this.panelBenchCPU_ZipUnZip.Controls.Add(this.picBoxZipUnZip);
            this.picBoxZipUnZip.Location = new System.Drawing.Point(44, 8);
            this.picBoxZipUnZip.Name = "picBoxZipUnZip";
            this.picBoxZipUnZip.Size = new System.Drawing.Size(32, 32);
            this.panelBenchCPU_ZipUnZip.Controls.Add(this.label26);
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label26.Location = new System.Drawing.Point(0, 48);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(120, 20);
            this.label26.Text = "压缩/解压";
            this.panelBenchCPU_ZipUnZip.Controls.Add(this.lBenchCPU_ZipUnzip);
            this.lBenchCPU_ZipUnzip.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.lBenchCPU_ZipUnzip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lBenchCPU_ZipUnzip.Location = new System.Drawing.Point(0, 72);
            this.lBenchCPU_ZipUnzip.Name = "lBenchCPU_ZipUnzip";
            this.lBenchCPU_ZipUnzip.Size = new System.Drawing.Size(120, 30);
            this.lBenchCPU_ZipUnzip.Text = "0";
            this.panelCPU.Controls.Add(this.panelScoreHistoryCPU);
            this.panelScoreHistoryCPU.Location = new System.Drawing.Point(0, 150);
            this.panelScoreHistoryCPU.Name = "panelScoreHistoryCPU";
            this.panelScoreHistoryCPU.Size = new System.Drawing.Size(540, 150);
            this.panelScoreHistoryCPU.Controls.Add(this.label17);
            this.label17.Location = new System.Drawing.Point(15, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(200, 20);
            this.label17.Text = "CPU历史成绩";
            this.panelScoreHistoryCPU.Controls.Add(this.btCPUHistoryClose);
            this.btCPUHistoryClose.BackColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.btCPUHistoryClose.Location = new System.Drawing.Point(505, 4);
            this.btCPUHistoryClose.Name = "btCPUHistoryClose";
            this.btCPUHistoryClose.Size = new System.Drawing.Size(20, 20);
            this.objectLVCPUHistory.FullRowSelect = true;
            this.objectLVCPUHistory.Location = new System.Drawing.Point(15, 28);
            this.objectLVCPUHistory.Name = "objectLVCPUHistory";
            this.objectLVCPUHistory.Size = new System.Drawing.Size(510, 118);
            this.richTextBoxResult.ReadOnly = true;
            this.richTextBoxResult.Location = new System.Drawing.Point(15, 305);
            this.richTextBoxResult.Name = "richTextBoxResult";
            this.richTextBoxResult.Size = new System.Drawing.Size(510, 205);
            // 
            // disk section: drive, start, scores, the four tests and the drive's facts; history over the facts
            // 
            this.panelDisk.Controls.Add(this.panelBenchDisk);
            this.panelBenchDisk.Location = new System.Drawing.Point(0, 0);
            this.panelBenchDisk.Name = "panelBenchDisk";
            this.panelBenchDisk.Size = new System.Drawing.Size(540, 519);
            this.panelBenchDisk.Controls.Add(this.comboBox1);
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(15, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(250, 20);
            this.panelBenchDisk.Controls.Add(this.btStartBenchMarkDisk);
            this.btStartBenchMarkDisk.Location = new System.Drawing.Point(400, 10);
            this.btStartBenchMarkDisk.Name = "btStartBenchMarkDisk";
            this.btStartBenchMarkDisk.Size = new System.Drawing.Size(120, 36);
            this.btStartBenchMarkDisk.Text = "开始测试";
            this.panelBenchDisk.Controls.Add(this.btShowDiskScoreHistory);
            this.btShowDiskScoreHistory.BackColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.btShowDiskScoreHistory.Location = new System.Drawing.Point(400, 52);
            this.btShowDiskScoreHistory.Name = "btShowDiskScoreHistory";
            this.btShowDiskScoreHistory.Size = new System.Drawing.Size(120, 22);
            this.panelBenchDisk.Controls.Add(this.label2);
            this.label2.Location = new System.Drawing.Point(15, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "总分：";
            this.panelBenchDisk.Controls.Add(this.score_value);
            this.score_value.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.score_value.Location = new System.Drawing.Point(75, 43);
            this.score_value.Name = "score_value";
            this.score_value.Size = new System.Drawing.Size(120, 22);
            this.score_value.Text = "0";
            this.panelBenchDisk.Controls.Add(this.label3);
            this.label3.Location = new System.Drawing.Point(15, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.Text = "读取：";
            this.panelBenchDisk.Controls.Add(this.read_score_value);
            this.read_score_value.Location = new System.Drawing.Point(75, 72);
            this.read_score_value.Name = "read_score_value";
            this.read_score_value.Size = new System.Drawing.Size(100, 20);
            this.read_score_value.Text = "0";
            this.panelBenchDisk.Controls.Add(this.label6);
            this.label6.Location = new System.Drawing.Point(200, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.Text = "写入：";
            this.panelBenchDisk.Controls.Add(this.write_score_value);
            this.write_score_value.Location = new System.Drawing.Point(260, 72);
            this.write_score_value.Name = "write_score_value";
            this.write_score_value.Size = new System.Drawing.Size(100, 20);
            this.write_score_value.Text = "0";
            this.panelBenchDisk.Controls.Add(this.label13);
            this.label13.Location = new System.Drawing.Point(15, 97);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 20);
            this.label13.Text = "剩余时间：";
            this.panelBenchDisk.Controls.Add(this.remaining_time);
            this.remaining_time.Location = new System.Drawing.Point(95, 97);
            this.remaining_time.Name = "remaining_time";
            this.remaining_time.Size = new System.Drawing.Size(100, 20);
            this.panelBenchDisk.Controls.Add(this.progressBar1);
            this.progressBar1.Location = new System.Drawing.Point(15, 122);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(505, 10);
            this.panelBenchDisk.Controls.Add(this.label8);
            this.label8.Location = new System.Drawing.Point(160, 155);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 20);
            this.label8.Text = "读取 (MB/s)";
            this.panelBenchDisk.Controls.Add(this.label9);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(310, 155);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 20);
            this.label9.Text = "写入 (MB/s)";
            this.panelBenchDisk.Controls.Add(this.checkSeq);
            this.checkSeq.Checked = true;
            this.checkSeq.Location = new System.Drawing.Point(15, 180);
            this.checkSeq.Name = "checkSeq";
            this.checkSeq.Size = new System.Drawing.Size(140, 20);
            this.checkSeq.Text = "顺序读写";
            this.panelBenchDisk.Controls.Add(this.seq_read_label);
            this.seq_read_label.Location = new System.Drawing.Point(160, 180);
            this.seq_read_label.Name = "seq_read_label";
            this.seq_read_label.Size = new System.Drawing.Size(140, 20);
            this.seq_read_label.Text = "0";
            this.panelBenchDisk.Controls.Add(this.seq_write_label);
            this.seq_write_label.Location = new System.Drawing.Point(310, 180);
            this.seq_write_label.Name = "seq_write_label";
            this.seq_write_label.Size = new System.Drawing.Size(140, 20);
            this.seq_write_label.Text = "0";
            this.panelBenchDisk.Controls.Add(this.check4K);
            this.check4K.Checked = true;
            this.check4K.Location = new System.Drawing.Point(15, 205);
            this.check4K.Name = "check4K";
            this.check4K.Size = new System.Drawing.Size(140, 20);
            this.check4K.Text = "4K随机读写";
            this.panelBenchDisk.Controls.Add(this.read_4k);
            this.read_4k.Location = new System.Drawing.Point(160, 205);
            this.read_4k.Name = "read_4k";
            this.read_4k.Size = new System.Drawing.Size(140, 20);
            this.read_4k.Text = "0";
            this.panelBenchDisk.Controls.Add(this.write_4k);
            this.write_4k.Location = new System.Drawing.Point(310, 205);
            this.write_4k.Name = "write_4k";
            this.write_4k.Size = new System.Drawing.Size(140, 20);
            this.write_4k.Text = "0";
            this.panelBenchDisk.Controls.Add(this.check4KAs);
            this.check4KAs.Checked = true;
            this.check4KAs.Location = new System.Drawing.Point(15, 230);
            this.check4KAs.Name = "check4KAs";
            this.check4KAs.Size = new System.Drawing.Size(140, 20);
            this.check4KAs.Text = "4K 64线程";
            this.panelBenchDisk.Controls.Add(this.async_4k_r);
            this.async_4k_r.Location = new System.Drawing.Point(160, 230);
            this.async_4k_r.Name = "async_4k_r";
            this.async_4k_r.Size = new System.Drawing.Size(140, 20);
            this.async_4k_r.Text = "0";
            this.panelBenchDisk.Controls.Add(this.async_4k_w);
            this.async_4k_w.Location = new System.Drawing.Point(310, 230);
            this.async_4k_w.Name = "async_4k_w";
            this.async_4k_w.Size = new System.Drawing.Size(140, 20);
            this.async_4k_w.Text = "0";
            this.panelBenchDisk.Controls.Add(this.checkZugr);
            this.checkZugr.Checked = true;
            this.checkZugr.Location = new System.Drawing.Point(15, 255);
            this.checkZugr.Name = "checkZugr";
            this.checkZugr.Size = new System.Drawing.Size(140, 20);
            this.checkZugr.Text = "访问时间 (ms)";
            this.panelBenchDisk.Controls.Add(this.access_time_r);
            this.access_time_r.Location = new System.Drawing.Point(160, 255);
            this.access_time_r.Name = "access_time_r";
            this.access_time_r.Size = new System.Drawing.Size(140, 20);
            this.access_time_r.Text = "0";
            this.panelBenchDisk.Controls.Add(this.access_time_w);
            this.access_time_w.Location = new System.Drawing.Point(310, 255);
            this.access_time_w.Name = "access_time_w";
            this.access_time_w.Size = new System.Drawing.Size(140, 20);
            this.access_time_w.Text = "0";
            this.panelBenchDisk.Controls.Add(this.groupBox1);
            this.groupBox1.Location = new System.Drawing.Point(15, 290);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 135);
            this.groupBox1.Text = "硬盘信息";
            this.groupBox1.Controls.Add(this.hd_name);
            this.hd_name.Location = new System.Drawing.Point(10, 20);
            this.hd_name.Name = "hd_name";
            this.hd_name.Size = new System.Drawing.Size(480, 20);
            this.groupBox1.Controls.Add(this.hd_size);
            this.hd_size.Location = new System.Drawing.Point(10, 42);
            this.hd_size.Name = "hd_size";
            this.hd_size.Size = new System.Drawing.Size(480, 20);
            this.groupBox1.Controls.Add(this.hd_interface);
            this.hd_interface.Location = new System.Drawing.Point(10, 64);
            this.hd_interface.Name = "hd_interface";
            this.hd_interface.Size = new System.Drawing.Size(480, 20);
            this.groupBox1.Controls.Add(this.hd_firmware);
            this.hd_firmware.Location = new System.Drawing.Point(10, 86);
            this.hd_firmware.Name = "hd_firmware";
            this.hd_firmware.Size = new System.Drawing.Size(480, 20);
            this.groupBox1.Controls.Add(this.hd_offset);
            this.hd_offset.Location = new System.Drawing.Point(10, 108);
            this.hd_offset.Name = "hd_offset";
            this.hd_offset.Size = new System.Drawing.Size(480, 20);
            this.panelDisk.Controls.Add(this.panelScoreHistoryDisk);
            this.panelScoreHistoryDisk.Location = new System.Drawing.Point(0, 290);
            this.panelScoreHistoryDisk.Name = "panelScoreHistoryDisk";
            this.panelScoreHistoryDisk.Size = new System.Drawing.Size(540, 229);
            this.panelScoreHistoryDisk.Controls.Add(this.label21);
            this.label21.Location = new System.Drawing.Point(15, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(200, 20);
            this.label21.Text = "硬盘历史成绩";
            this.panelScoreHistoryDisk.Controls.Add(this.btDiskHistoryClose);
            this.btDiskHistoryClose.BackColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.btDiskHistoryClose.Location = new System.Drawing.Point(505, 4);
            this.btDiskHistoryClose.Name = "btDiskHistoryClose";
            this.btDiskHistoryClose.Size = new System.Drawing.Size(20, 20);
            this.objectLVDiskHistory.FullRowSelect = true;
            this.objectLVDiskHistory.Location = new System.Drawing.Point(15, 28);
            this.objectLVDiskHistory.Name = "objectLVDiskHistory";
            this.objectLVDiskHistory.Size = new System.Drawing.Size(510, 190);
            this.olvColumn14.AspectName = "TestTime";
            this.olvColumn14.Text = "测试时间";
            this.olvColumn14.Width = 120;
            this.olvColumn15.AspectName = "Score";
            this.olvColumn15.Text = "总分";
            this.olvColumn15.Width = 60;
            this.olvColumn16.AspectName = "SeqReadWriteSpeed";
            this.olvColumn16.Text = "顺序读/写";
            this.olvColumn16.Width = 90;
            this.olvColumn17.AspectName = "RandomRead4kWriteSpeed";
            this.olvColumn17.Text = "4K读/写";
            this.olvColumn17.Width = 80;
            this.olvColumn18.AspectName = "RandomRead4k64WriteSpeed";
            this.olvColumn18.Text = "4K-64线程读/写";
            this.olvColumn18.Width = 100;
            this.olvColumn19.AspectName = "DiskName";
            this.olvColumn19.Text = "硬盘";
            this.olvColumn19.Width = 50;
            // 
            // memory section: the modules, start, score, progress, read and write; history below
            // 
            this.panelMemory.Controls.Add(this.panelBenchMemory);
            this.panelBenchMemory.Location = new System.Drawing.Point(0, 0);
            this.panelBenchMemory.Name = "panelBenchMemory";
            this.panelBenchMemory.Size = new System.Drawing.Size(540, 519);
            this.panelBenchMemory.Controls.Add(this.groupBox2);
            this.groupBox2.Location = new System.Drawing.Point(15, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(370, 115);
            this.groupBox2.Text = "内存信息";
            this.groupBox2.Controls.Add(this.lMemorySize);
            this.lMemorySize.Location = new System.Drawing.Point(10, 20);
            this.lMemorySize.Name = "lMemorySize";
            this.lMemorySize.Size = new System.Drawing.Size(60, 20);
            this.lMemorySize.Text = "容量：";
            this.groupBox2.Controls.Add(this.lMemTotalSize);
            this.lMemTotalSize.Location = new System.Drawing.Point(70, 20);
            this.lMemTotalSize.Name = "lMemTotalSize";
            this.lMemTotalSize.Size = new System.Drawing.Size(290, 20);
            this.groupBox2.Controls.Add(this.label14);
            this.label14.Location = new System.Drawing.Point(10, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 20);
            this.label14.Text = "频率：";
            this.groupBox2.Controls.Add(this.lMemoryMHz);
            this.lMemoryMHz.Location = new System.Drawing.Point(70, 42);
            this.lMemoryMHz.Name = "lMemoryMHz";
            this.lMemoryMHz.Size = new System.Drawing.Size(290, 20);
            this.groupBox2.Controls.Add(this.label18);
            this.label18.Location = new System.Drawing.Point(10, 64);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 20);
            this.label18.Text = "品牌：";
            this.groupBox2.Controls.Add(this.lMemoryBrand);
            this.lMemoryBrand.Location = new System.Drawing.Point(70, 64);
            this.lMemoryBrand.Name = "lMemoryBrand";
            this.lMemoryBrand.Size = new System.Drawing.Size(290, 20);
            this.groupBox2.Controls.Add(this.label19);
            this.label19.Location = new System.Drawing.Point(10, 86);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 20);
            this.label19.Text = "通道：";
            this.groupBox2.Controls.Add(this.lMemoryChannel);
            this.lMemoryChannel.Location = new System.Drawing.Point(70, 86);
            this.lMemoryChannel.Name = "lMemoryChannel";
            this.lMemoryChannel.Size = new System.Drawing.Size(290, 20);
            this.panelBenchMemory.Controls.Add(this.btStartBenchMarkMemory);
            this.btStartBenchMarkMemory.Location = new System.Drawing.Point(400, 10);
            this.btStartBenchMarkMemory.Name = "btStartBenchMarkMemory";
            this.btStartBenchMarkMemory.Size = new System.Drawing.Size(120, 36);
            this.btStartBenchMarkMemory.Text = "开始测试";
            this.panelBenchMemory.Controls.Add(this.btShowMemoryScoreHistory);
            this.btShowMemoryScoreHistory.BackColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.btShowMemoryScoreHistory.Location = new System.Drawing.Point(400, 52);
            this.btShowMemoryScoreHistory.Name = "btShowMemoryScoreHistory";
            this.btShowMemoryScoreHistory.Size = new System.Drawing.Size(120, 22);
            this.panelBenchMemory.Controls.Add(this.picBoxBenchMemory_TotalState);
            this.picBoxBenchMemory_TotalState.Location = new System.Drawing.Point(15, 130);
            this.picBoxBenchMemory_TotalState.Name = "picBoxBenchMemory_TotalState";
            this.picBoxBenchMemory_TotalState.Size = new System.Drawing.Size(64, 64);
            this.panelBenchMemory.Controls.Add(this.label37);
            this.label37.Location = new System.Drawing.Point(90, 140);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(60, 20);
            this.label37.Text = "总分：";
            this.panelBenchMemory.Controls.Add(this.lBenchMemoryTotalScore);
            this.lBenchMemoryTotalScore.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.lBenchMemoryTotalScore.Location = new System.Drawing.Point(150, 138);
            this.lBenchMemoryTotalScore.Name = "lBenchMemoryTotalScore";
            this.lBenchMemoryTotalScore.Size = new System.Drawing.Size(120, 22);
            this.lBenchMemoryTotalScore.Text = "0";
            this.panelBenchMemory.Controls.Add(this.progressBarMemory);
            this.progressBarMemory.Location = new System.Drawing.Point(15, 205);
            this.progressBarMemory.Name = "progressBarMemory";
            this.progressBarMemory.Size = new System.Drawing.Size(505, 10);
            this.panelBenchMemory.Controls.Add(this.panelBenchMemory_Read);
            this.panelBenchMemory_Read.Location = new System.Drawing.Point(15, 225);
            this.panelBenchMemory_Read.Name = "panelBenchMemory_Read";
            this.panelBenchMemory_Read.Size = new System.Drawing.Size(250, 90);
            this.panelBenchMemory_Read.Controls.Add(this.picBoxRead);
            this.picBoxRead.Location = new System.Drawing.Point(10, 10);
            this.picBoxRead.Name = "picBoxRead";
            this.picBoxRead.Size = new System.Drawing.Size(32, 32);
            this.panelBenchMemory_Read.Controls.Add(this.label33);
            this.label33.Location = new System.Drawing.Point(50, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(190, 20);
            this.label33.Text = "读取带宽 (MB/s)";
            this.panelBenchMemory_Read.Controls.Add(this.lBenchMemory_Read);
            this.lBenchMemory_Read.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.lBenchMemory_Read.Location = new System.Drawing.Point(50, 38);
            this.lBenchMemory_Read.Name = "lBenchMemory_Read";
            this.lBenchMemory_Read.Size = new System.Drawing.Size(120, 22);
            this.lBenchMemory_Read.Text = "0";
            this.panelBenchMemory.Controls.Add(this.panelBenchMemory_Write);
            this.panelBenchMemory_Write.Location = new System.Drawing.Point(275, 225);
            this.panelBenchMemory_Write.Name = "panelBenchMemory_Write";
            this.panelBenchMemory_Write.Size = new System.Drawing.Size(250, 90);
            this.panelBenchMemory_Write.Controls.Add(this.picBoxWrite);
            this.picBoxWrite.Location = new System.Drawing.Point(10, 10);
            this.picBoxWrite.Name = "picBoxWrite";
            this.picBoxWrite.Size = new System.Drawing.Size(32, 32);
            this.panelBenchMemory_Write.Controls.Add(this.label31);
            this.label31.Location = new System.Drawing.Point(50, 10);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(190, 20);
            this.label31.Text = "写入带宽 (MB/s)";
            this.panelBenchMemory_Write.Controls.Add(this.lBenchMemory_Write);
            this.lBenchMemory_Write.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.lBenchMemory_Write.Location = new System.Drawing.Point(50, 38);
            this.lBenchMemory_Write.Name = "lBenchMemory_Write";
            this.lBenchMemory_Write.Size = new System.Drawing.Size(120, 22);
            this.lBenchMemory_Write.Text = "0";
            this.panelMemory.Controls.Add(this.panelScoreHistoryMemory);
            this.panelScoreHistoryMemory.Location = new System.Drawing.Point(0, 325);
            this.panelScoreHistoryMemory.Name = "panelScoreHistoryMemory";
            this.panelScoreHistoryMemory.Size = new System.Drawing.Size(540, 194);
            this.panelScoreHistoryMemory.Controls.Add(this.label16);
            this.label16.Location = new System.Drawing.Point(15, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(200, 20);
            this.label16.Text = "内存历史成绩";
            this.panelScoreHistoryMemory.Controls.Add(this.btMemoryHistoryClose);
            this.btMemoryHistoryClose.BackColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.btMemoryHistoryClose.Location = new System.Drawing.Point(505, 4);
            this.btMemoryHistoryClose.Name = "btMemoryHistoryClose";
            this.btMemoryHistoryClose.Size = new System.Drawing.Size(20, 20);
            this.objectLVMemoryHistory.FullRowSelect = true;
            this.objectLVMemoryHistory.Location = new System.Drawing.Point(15, 28);
            this.objectLVMemoryHistory.Name = "objectLVMemoryHistory";
            this.objectLVMemoryHistory.Size = new System.Drawing.Size(510, 160);
            this.olvColumn1.AspectName = "TestTime";
            this.olvColumn1.Text = "测试时间";
            this.olvColumn1.Width = 120;
            this.olvColumn2.AspectName = "MemoryScore";
            this.olvColumn2.Text = "总分";
            this.olvColumn2.Width = 60;
            this.olvColumn3.AspectName = "MemoryReadBandwidthTotalValued";
            this.olvColumn3.Text = "读取带宽";
            this.olvColumn3.Width = 70;
            this.olvColumn4.AspectName = "MemoryWriteBandwidthTotalValued";
            this.olvColumn4.Text = "写入带宽";
            this.olvColumn4.Width = 70;
            this.olvColumn5.AspectName = "MemoryTotalSize";
            this.olvColumn5.Text = "容量";
            this.olvColumn5.Width = 50;
            this.olvColumn6.AspectName = "MemoryMHz";
            this.olvColumn6.Text = "频率";
            this.olvColumn6.Width = 50;
            this.olvColumn7.AspectName = "MemoryBrand";
            this.olvColumn7.Text = "品牌";
            this.olvColumn7.Width = 80;
            // 
            // video section: the adapter, start, score, progress, FPS and the links; history below
            // 
            this.panelVideo.Controls.Add(this.panelBenchVideo);
            this.panelBenchVideo.Location = new System.Drawing.Point(0, 0);
            this.panelBenchVideo.Name = "panelBenchVideo";
            this.panelBenchVideo.Size = new System.Drawing.Size(540, 519);
            this.panelBenchVideo.Controls.Add(this.groupBox3);
            this.groupBox3.Location = new System.Drawing.Point(15, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(370, 75);
            this.groupBox3.Text = "显卡信息";
            this.groupBox3.Controls.Add(this.label25);
            this.label25.Location = new System.Drawing.Point(10, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 20);
            this.label25.Text = "型号：";
            this.groupBox3.Controls.Add(this.lVideoModel);
            this.lVideoModel.Location = new System.Drawing.Point(70, 20);
            this.lVideoModel.Name = "lVideoModel";
            this.lVideoModel.Size = new System.Drawing.Size(290, 20);
            this.groupBox3.Controls.Add(this.label27);
            this.label27.Location = new System.Drawing.Point(10, 44);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 20);
            this.label27.Text = "芯片：";
            this.groupBox3.Controls.Add(this.lVideoChipset);
            this.lVideoChipset.Location = new System.Drawing.Point(70, 44);
            this.lVideoChipset.Name = "lVideoChipset";
            this.lVideoChipset.Size = new System.Drawing.Size(290, 20);
            this.panelBenchVideo.Controls.Add(this.btStartBenchMarkVideo);
            this.btStartBenchMarkVideo.Location = new System.Drawing.Point(400, 10);
            this.btStartBenchMarkVideo.Name = "btStartBenchMarkVideo";
            this.btStartBenchMarkVideo.Size = new System.Drawing.Size(120, 36);
            this.btStartBenchMarkVideo.Text = "开始测试";
            this.panelBenchVideo.Controls.Add(this.btShowVideoScoreHistory);
            this.btShowVideoScoreHistory.BackColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.btShowVideoScoreHistory.Location = new System.Drawing.Point(400, 52);
            this.btShowVideoScoreHistory.Name = "btShowVideoScoreHistory";
            this.btShowVideoScoreHistory.Size = new System.Drawing.Size(120, 22);
            this.panelBenchVideo.Controls.Add(this.picBoxBenchVideo_TotalState);
            this.picBoxBenchVideo_TotalState.Location = new System.Drawing.Point(15, 90);
            this.picBoxBenchVideo_TotalState.Name = "picBoxBenchVideo_TotalState";
            this.picBoxBenchVideo_TotalState.Size = new System.Drawing.Size(64, 64);
            this.panelBenchVideo.Controls.Add(this.label36);
            this.label36.Location = new System.Drawing.Point(90, 100);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(60, 20);
            this.label36.Text = "总分：";
            this.panelBenchVideo.Controls.Add(this.lBenchVideoTotalScore);
            this.lBenchVideoTotalScore.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.lBenchVideoTotalScore.Location = new System.Drawing.Point(150, 98);
            this.lBenchVideoTotalScore.Name = "lBenchVideoTotalScore";
            this.lBenchVideoTotalScore.Size = new System.Drawing.Size(120, 22);
            this.lBenchVideoTotalScore.Text = "0";
            this.panelBenchVideo.Controls.Add(this.lVideoStatus);
            this.lVideoStatus.Location = new System.Drawing.Point(90, 128);
            this.lVideoStatus.Name = "lVideoStatus";
            this.lVideoStatus.Size = new System.Drawing.Size(300, 20);
            this.panelBenchVideo.Controls.Add(this.progressBarVideo);
            this.progressBarVideo.Location = new System.Drawing.Point(15, 165);
            this.progressBarVideo.Name = "progressBarVideo";
            this.progressBarVideo.Size = new System.Drawing.Size(505, 10);
            this.panelBenchVideo.Controls.Add(this.panelBenchVideo_FPS);
            this.panelBenchVideo_FPS.Location = new System.Drawing.Point(15, 185);
            this.panelBenchVideo_FPS.Name = "panelBenchVideo_FPS";
            this.panelBenchVideo_FPS.Size = new System.Drawing.Size(250, 90);
            this.panelBenchVideo_FPS.Controls.Add(this.picBoxFPS);
            this.picBoxFPS.Location = new System.Drawing.Point(10, 10);
            this.picBoxFPS.Name = "picBoxFPS";
            this.picBoxFPS.Size = new System.Drawing.Size(32, 32);
            this.panelBenchVideo_FPS.Controls.Add(this.label43);
            this.label43.Location = new System.Drawing.Point(50, 10);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(190, 20);
            this.label43.Text = "帧数 (FPS)";
            this.panelBenchVideo_FPS.Controls.Add(this.lBenchVideo_FPS);
            this.lBenchVideo_FPS.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.lBenchVideo_FPS.Location = new System.Drawing.Point(50, 38);
            this.lBenchVideo_FPS.Name = "lBenchVideo_FPS";
            this.lBenchVideo_FPS.Size = new System.Drawing.Size(120, 22);
            this.lBenchVideo_FPS.Text = "0";
            this.panelBenchVideo.Controls.Add(this.linkLabel2);
            this.linkLabel2.Location = new System.Drawing.Point(280, 190);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(240, 20);
            this.linkLabel2.Text = "Heaven 3D 测试";
            this.panelBenchVideo.Controls.Add(this.pictureBoxULLink);
            this.pictureBoxULLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxULLink.Location = new System.Drawing.Point(280, 215);
            this.pictureBoxULLink.Name = "pictureBoxULLink";
            this.pictureBoxULLink.Size = new System.Drawing.Size(32, 32);
            this.panelBenchVideo.Controls.Add(this.pictureBox11);
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Location = new System.Drawing.Point(320, 215);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(32, 32);
            this.panelVideo.Controls.Add(this.panelScoreHistoryVideo);
            this.panelScoreHistoryVideo.Location = new System.Drawing.Point(0, 285);
            this.panelScoreHistoryVideo.Name = "panelScoreHistoryVideo";
            this.panelScoreHistoryVideo.Size = new System.Drawing.Size(540, 234);
            this.panelScoreHistoryVideo.Controls.Add(this.label46);
            this.label46.Location = new System.Drawing.Point(15, 5);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(200, 20);
            this.label46.Text = "显卡历史成绩";
            this.objectLVVideoHistory.FullRowSelect = true;
            this.objectLVVideoHistory.Location = new System.Drawing.Point(15, 28);
            this.objectLVVideoHistory.Name = "objectLVVideoHistory";
            this.objectLVVideoHistory.Size = new System.Drawing.Size(510, 200);
            this.olvColumn23.AspectName = "TestTime";
            this.olvColumn23.Text = "测试时间";
            this.olvColumn23.Width = 120;
            this.olvColumn24.AspectName = "Score";
            this.olvColumn24.Text = "总分";
            this.olvColumn24.Width = 60;
            this.olvColumn25.AspectName = "FPS";
            this.olvColumn25.Text = "帧数";
            this.olvColumn25.Width = 60;
            this.olvColumn26.AspectName = "VideoModel";
            this.olvColumn26.Text = "型号";
            this.olvColumn26.Width = 135;
            this.olvColumn27.AspectName = "VideoChipset";
            this.olvColumn27.Text = "芯片";
            this.olvColumn27.Width = 135;
            // 
            // gaming section: state, total, start, progress and the four parts; history below
            // 
            this.panelGame.Controls.Add(this.panelBenchGame);
            this.panelBenchGame.Location = new System.Drawing.Point(0, 0);
            this.panelBenchGame.Name = "panelBenchGame";
            this.panelBenchGame.Size = new System.Drawing.Size(540, 519);
            this.panelBenchGame.Controls.Add(this.picBoxBench_GameState);
            this.picBoxBench_GameState.Location = new System.Drawing.Point(15, 10);
            this.picBoxBench_GameState.Name = "picBoxBench_GameState";
            this.picBoxBench_GameState.Size = new System.Drawing.Size(64, 64);
            this.panelBenchGame.Controls.Add(this.label32);
            this.label32.Location = new System.Drawing.Point(90, 14);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(110, 20);
            this.label32.Text = "游戏性能总分：";
            this.panelBenchGame.Controls.Add(this.lGameScore);
            this.lGameScore.ForeColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.lGameScore.Location = new System.Drawing.Point(200, 12);
            this.lGameScore.Name = "lGameScore";
            this.lGameScore.Size = new System.Drawing.Size(120, 22);
            this.lGameScore.Text = "0";
            this.panelBenchGame.Controls.Add(this.labelGameStatus);
            this.labelGameStatus.Location = new System.Drawing.Point(90, 40);
            this.labelGameStatus.Name = "labelGameStatus";
            this.labelGameStatus.Size = new System.Drawing.Size(300, 20);
            this.panelBenchGame.Controls.Add(this.lGameRank);
            this.lGameRank.Location = new System.Drawing.Point(90, 62);
            this.lGameRank.Name = "lGameRank";
            this.lGameRank.Size = new System.Drawing.Size(300, 20);
            this.panelBenchGame.Controls.Add(this.btStartBenchMarkGame);
            this.btStartBenchMarkGame.Location = new System.Drawing.Point(400, 10);
            this.btStartBenchMarkGame.Name = "btStartBenchMarkGame";
            this.btStartBenchMarkGame.Size = new System.Drawing.Size(120, 36);
            this.btStartBenchMarkGame.Text = "开始测试";
            this.panelBenchGame.Controls.Add(this.btShowGameScoreHistory);
            this.btShowGameScoreHistory.BackColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.btShowGameScoreHistory.Location = new System.Drawing.Point(400, 52);
            this.btShowGameScoreHistory.Name = "btShowGameScoreHistory";
            this.btShowGameScoreHistory.Size = new System.Drawing.Size(120, 22);
            this.panelBenchGame.Controls.Add(this.progressBarGame);
            this.progressBarGame.Location = new System.Drawing.Point(15, 90);
            this.progressBarGame.Name = "progressBarGame";
            this.progressBarGame.Size = new System.Drawing.Size(505, 10);
            this.panelBenchGame.Controls.Add(this.picBoxGameCPUIcon);
            this.picBoxGameCPUIcon.Location = new System.Drawing.Point(15, 112);
            this.picBoxGameCPUIcon.Name = "picBoxGameCPUIcon";
            this.picBoxGameCPUIcon.Size = new System.Drawing.Size(32, 32);
            this.panelBenchGame.Controls.Add(this.label41);
            this.label41.Location = new System.Drawing.Point(55, 118);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(80, 20);
            this.label41.Text = "CPU";
            this.panelBenchGame.Controls.Add(this.picBoxGameCPU);
            this.picBoxGameCPU.Location = new System.Drawing.Point(140, 112);
            this.picBoxGameCPU.Name = "picBoxGameCPU";
            this.picBoxGameCPU.Size = new System.Drawing.Size(32, 32);
            this.panelBenchGame.Controls.Add(this.lGameCPUStatus);
            this.lGameCPUStatus.Location = new System.Drawing.Point(180, 118);
            this.lGameCPUStatus.Name = "lGameCPUStatus";
            this.lGameCPUStatus.Size = new System.Drawing.Size(340, 20);
            this.panelBenchGame.Controls.Add(this.picBoxGameVideoIcon);
            this.picBoxGameVideoIcon.Location = new System.Drawing.Point(15, 152);
            this.picBoxGameVideoIcon.Name = "picBoxGameVideoIcon";
            this.picBoxGameVideoIcon.Size = new System.Drawing.Size(32, 32);
            this.panelBenchGame.Controls.Add(this.label35);
            this.label35.Location = new System.Drawing.Point(55, 158);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(80, 20);
            this.label35.Text = "显卡";
            this.panelBenchGame.Controls.Add(this.picBoxGameVideo);
            this.picBoxGameVideo.Location = new System.Drawing.Point(140, 152);
            this.picBoxGameVideo.Name = "picBoxGameVideo";
            this.picBoxGameVideo.Size = new System.Drawing.Size(32, 32);
            this.panelBenchGame.Controls.Add(this.lGameVideoStatus);
            this.lGameVideoStatus.Location = new System.Drawing.Point(180, 158);
            this.lGameVideoStatus.Name = "lGameVideoStatus";
            this.lGameVideoStatus.Size = new System.Drawing.Size(340, 20);
            this.panelBenchGame.Controls.Add(this.picBoxGameMemoryIcon);
            this.picBoxGameMemoryIcon.Location = new System.Drawing.Point(15, 192);
            this.picBoxGameMemoryIcon.Name = "picBoxGameMemoryIcon";
            this.picBoxGameMemoryIcon.Size = new System.Drawing.Size(32, 32);
            this.panelBenchGame.Controls.Add(this.label54);
            this.label54.Location = new System.Drawing.Point(55, 198);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(80, 20);
            this.label54.Text = "内存";
            this.panelBenchGame.Controls.Add(this.picBoxGameMemory);
            this.picBoxGameMemory.Location = new System.Drawing.Point(140, 192);
            this.picBoxGameMemory.Name = "picBoxGameMemory";
            this.picBoxGameMemory.Size = new System.Drawing.Size(32, 32);
            this.panelBenchGame.Controls.Add(this.lGameMemoryStatus);
            this.lGameMemoryStatus.Location = new System.Drawing.Point(180, 198);
            this.lGameMemoryStatus.Name = "lGameMemoryStatus";
            this.lGameMemoryStatus.Size = new System.Drawing.Size(340, 20);
            this.panelBenchGame.Controls.Add(this.picBoxGameDiskIcon);
            this.picBoxGameDiskIcon.Location = new System.Drawing.Point(15, 232);
            this.picBoxGameDiskIcon.Name = "picBoxGameDiskIcon";
            this.picBoxGameDiskIcon.Size = new System.Drawing.Size(32, 32);
            this.panelBenchGame.Controls.Add(this.label52);
            this.label52.Location = new System.Drawing.Point(55, 238);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(80, 20);
            this.label52.Text = "硬盘";
            this.panelBenchGame.Controls.Add(this.picBoxGameDisk);
            this.picBoxGameDisk.Location = new System.Drawing.Point(140, 232);
            this.picBoxGameDisk.Name = "picBoxGameDisk";
            this.picBoxGameDisk.Size = new System.Drawing.Size(32, 32);
            this.panelBenchGame.Controls.Add(this.lGameDiskStatus);
            this.lGameDiskStatus.Location = new System.Drawing.Point(180, 238);
            this.lGameDiskStatus.Name = "lGameDiskStatus";
            this.lGameDiskStatus.Size = new System.Drawing.Size(340, 20);
            this.panelGame.Controls.Add(this.panelScoreHistoryGame);
            this.panelScoreHistoryGame.Location = new System.Drawing.Point(0, 280);
            this.panelScoreHistoryGame.Name = "panelScoreHistoryGame";
            this.panelScoreHistoryGame.Size = new System.Drawing.Size(540, 239);
            this.panelScoreHistoryGame.Controls.Add(this.label24);
            this.label24.Location = new System.Drawing.Point(15, 5);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(200, 20);
            this.label24.Text = "游戏性能历史成绩";
            this.panelScoreHistoryGame.Controls.Add(this.btGameHistoryClose);
            this.btGameHistoryClose.BackColor = System.Drawing.Color.FromArgb(0, 177, 231);
            this.btGameHistoryClose.Location = new System.Drawing.Point(505, 4);
            this.btGameHistoryClose.Name = "btGameHistoryClose";
            this.btGameHistoryClose.Size = new System.Drawing.Size(20, 20);
            this.objectLVGameHistory.FullRowSelect = true;
            this.objectLVGameHistory.Location = new System.Drawing.Point(15, 28);
            this.objectLVGameHistory.Name = "objectLVGameHistory";
            this.objectLVGameHistory.Size = new System.Drawing.Size(510, 205);
            // 
            // history columns
            // 
            this.olvColumn8.AspectName = "TestTime";
            this.olvColumn8.Text = "测试时间";
            this.olvColumn8.Width = 120;
            this.olvColumn9.AspectName = "IntSort";
            this.olvColumn9.Text = "整数排序";
            this.olvColumn9.Width = 75;
            this.olvColumn10.AspectName = "AESSingle";
            this.olvColumn10.Text = "AES单线程";
            this.olvColumn10.Width = 75;
            this.olvColumn11.AspectName = "AESMulti";
            this.olvColumn11.Text = "AES多线程";
            this.olvColumn11.Width = 75;
            this.olvColumn12.AspectName = "ZipMulti";
            this.olvColumn12.Text = "压缩多线程";
            this.olvColumn12.Width = 75;
            this.olvColumn13.AspectName = "UnZipMulti";
            this.olvColumn13.Text = "解压多线程";
            this.olvColumn13.Width = 75;
            this.olvColumn35.AspectName = "TestTime";
            this.olvColumn35.Text = "测试时间";
            this.olvColumn35.Width = 120;
            this.olvColumn36.AspectName = "Score";
            this.olvColumn36.Text = "总分";
            this.olvColumn36.Width = 75;
            this.olvColumn37.AspectName = "CPUScore";
            this.olvColumn37.Text = "CPU";
            this.olvColumn37.Width = 75;
            this.olvColumn38.AspectName = "VideoScore";
            this.olvColumn38.Text = "显卡";
            this.olvColumn38.Width = 75;
            this.olvColumn39.AspectName = "MemoryScore";
            this.olvColumn39.Text = "内存";
            this.olvColumn39.Width = 75;
            this.olvColumn40.AspectName = "DiskScore";
            this.olvColumn40.Text = "硬盘";
            this.olvColumn40.Width = 75;

            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.btStartBenchMarkDisk.Click += new System.EventHandler(this.btStartBenchMarkDisk_Click);
            this.backgroundWorkerDisk.WorkerReportsProgress = true;
            this.backgroundWorkerDisk.WorkerSupportsCancellation = true;
            this.backgroundWorkerDisk.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDisk_DoWork);
            this.backgroundWorkerDisk.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerDisk_ProgressChanged);
            this.backgroundWorkerDisk.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDisk_RunWorkerCompleted);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.btShowDiskScoreHistory.Click += new System.EventHandler(this.btShowDiskScoreHistory_Click);
            this.btDiskHistoryClose.Click += new System.EventHandler(this.btDiskHistoryClose_Click);
            this.backgroundWorkerCPU.WorkerReportsProgress = true;
            this.backgroundWorkerCPU.WorkerSupportsCancellation = true;
            this.backgroundWorkerCPU.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerCPU_DoWork);
            this.backgroundWorkerCPU.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerCPU_ProgressChanged);
            this.backgroundWorkerCPU.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerCPU_RunWorkerCompleted);
            this.timerProgressBarCPU.Tick += new System.EventHandler(this.timerProgressBarCPU_Tick);
            this.btStartBenchMarkCPU.Click += new System.EventHandler(this.btStartBenchMarkCPU_Click);
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.btShowCPUScoreHistory.Click += new System.EventHandler(this.btShowCPUScoreHistory_Click);
            this.btCPUHistoryClose.Click += new System.EventHandler(this.btCPUHistoryClose_Click);
            this.btStartBenchMarkMemory.Click += new System.EventHandler(this.btStartBenchMarkMemory_Click);
            this.backgroundWorkerMemory.WorkerSupportsCancellation = true;
            this.backgroundWorkerMemory.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerMemory_DoWork);
            this.backgroundWorkerMemory.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerMemory_RunWorkerCompleted);
            this.timerProgressBarMemory.Tick += new System.EventHandler(this.timerProgressBarMemory_Tick);
            this.btShowMemoryScoreHistory.Click += new System.EventHandler(this.btShowMemoryScoreHistory_Click);
            this.btMemoryHistoryClose.Click += new System.EventHandler(this.btMemoryHistoryClose_Click);
            this.btStartBenchMarkVideo.Click += new System.EventHandler(this.btStartBenchMarkVideo_Click);
            this.backgroundWorkerVideo.WorkerSupportsCancellation = true;
            this.backgroundWorkerVideo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerVideo_DoWork);
            this.backgroundWorkerVideo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerVideo_RunWorkerCompleted);
            this.timerProgressBarVideo.Tick += new System.EventHandler(this.timerProgressBarVideo_Tick);
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.pictureBoxULLink.Click += new System.EventHandler(this.pictureBoxULLink_Click);
            this.btShowVideoScoreHistory.Click += new System.EventHandler(this.btShowVideoScoreHistory_Click);
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            this.btStartBenchMarkGame.Click += new System.EventHandler(this.btStartBenchMarkGame_Click);
            this.btGameHistoryClose.Click += new System.EventHandler(this.btGameHistoryClose_Click);
            this.btShowGameScoreHistory.Click += new System.EventHandler(this.btShowGameScoreHistory_Click);
            this.lCPUBench.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lCPUBench_MouseMove);
            this.lCPUBench.MouseLeave += new System.EventHandler(this.lCPUBench_MouseLeave);
            this.lVideoBench.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lVideoBench_MouseMove);
            this.lVideoBench.MouseLeave += new System.EventHandler(this.lVideoBench_MouseLeave);
            this.lMemoryBench.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lMemoryBench_MouseMove);
            this.lMemoryBench.MouseLeave += new System.EventHandler(this.lMemoryBench_MouseLeave);
            this.lDiskBench.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lDiskBench_MouseMove);
            this.lDiskBench.MouseLeave += new System.EventHandler(this.lDiskBench_MouseLeave);
            this.lCPUBench.Click += new System.EventHandler(this.lBench_Click);
            this.lDiskBench.Click += new System.EventHandler(this.lBench_Click);
            this.lMemoryBench.Click += new System.EventHandler(this.lBench_Click);
            this.lVideoBench.Click += new System.EventHandler(this.lBench_Click);
            this.label34.Click += new System.EventHandler(this.lBench_Click);

            this.panelScoreHistoryMemory.Controls.Add(this.objectLVMemoryHistory);
            this.panelScoreHistoryCPU.Controls.Add(this.objectLVCPUHistory);
            this.panelScoreHistoryDisk.Controls.Add(this.objectLVDiskHistory);
            this.panelScoreHistoryVideo.Controls.Add(this.objectLVVideoHistory);
            this.panelScoreHistoryGame.Controls.Add(this.objectLVGameHistory);
            this.panelCPU.Controls.Add(this.richTextBoxResult);

            this.Controls.Add(this.panelDisk);
            this.Controls.Add(this.panelCPU);
            this.Controls.Add(this.panelMemory);
            this.Controls.Add(this.panelVideo);
            this.Controls.Add(this.panelGame);
            this.ClientSize = new System.Drawing.Size(655, 519);
            this.Name = "FrmPerformance";
            this.Text = "性能测试";
            this.Load += new System.EventHandler(this.FrmPerformance_Load);
        }

        /// <summary>
        /// Pairs a BackgroundWorker with a thread number.
        /// </summary>
        internal class Threaddata
        {
            public BackgroundWorker Worker;
            public int ThrdNum;
        }
    }
}
