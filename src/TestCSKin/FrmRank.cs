/*
 * Shows the machine's hardware summary from shared StringTable values, a rank picture the user can
 * change that is stored at Config.RankIcon, and this machine's score, rank and percentage fetched
 * by machine GUID and parsed from JSON. The navigation link and labels do nothing themselves; they
 * raise the clickMainItem event, which the owner must subscribe to before the user clicks. The run
 * button opens FrmRunScore and closes this form. The picture can be replaced from a file or reset
 * to a bundled default, and both paths save it back to Config.RankIcon and log save failures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using System.Management.Instrumentation;
using System.Management;
using System.IO;
using System.Drawing.Imaging;
using TestCSKin.Bench;
using TestCSKin.Model;
using TestCSKin.Utils;

namespace TestCSKin
{
    public class FrmRank : Form
    {
        /// <summary>
        /// Backing field of the clickMainItem event; it stays null until something subscribes, and
        /// the click handlers invoke it directly, so a click with no subscriber throws
        /// NullReferenceException.
        /// </summary>
        ClickMainItem onClickMainItem;

        public FrmRank()
        {
            InitializeComponent();
            SetStyles();
        }

        private void SetStyles()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        private void FrmRank_Load(object sender, EventArgs e)
        {
            // Hardware labels are filled before the rank request, so they are shown even when
            // fetching the rank fails.
            LoadHardwareInfo();
            LoadMyRank();
        }

        /// <summary>
        /// 绑定硬盘狗排名标识
        /// </summary>
        private void LoadHardwareInfo()
        {
            // The saved picture is loaded only when its file exists; otherwise the box stays empty
            // as the designer left it.
            if(File.Exists(Config.RankIcon))
                this.pictureBoxCaseType.Image = ImageHelper.ReadPicture(Config.RankIcon);
            this.lCPU.Text = StringTable.gCPU;
            this.lMemory.Text = StringTable.gMemory;
            this.lHDD.Text = StringTable.gDisk;
            this.lMainbord.Text = StringTable.gMB;
            this.lVideo.Text = StringTable.gVideo;
            // The monitor model is looked up from the bus, device and function numbers held in
            // StringTable.
            this.lMonitor.Text = MonitorInfo.GetMonitorModelName(StringTable.gBusNumber,StringTable.gDevAddr,StringTable.gFuncNumber);
        }

        /// <summary>
        /// 本机的得分、排名和超越
        /// </summary>
        private void LoadMyRank()
        {
            string strNumber = null;
            MyCommon.GetMachineGuid(ref strNumber);
            try
            {
                // strNumber is passed as found, possibly null. Network, JSON or null-result errors
                // all fall into the catch, which only logs, so the score labels stay blank; only
                // the first entry of data is shown.
                MyRank.Root root = Newtonsoft.Json.JsonConvert.DeserializeObject<MyRank.Root>(Rank.GetMyRank(strNumber));
                if (root.data != null && root.data.Count > 0)
                {
                    this.lScore.Text = "得分：" + root.data[0].Score;
                    this.lRank.Text = "排名：第" + root.data[0].Rank + "名";
                    this.lBeyond.Text = "超越了" + root.data[0].BeYond + "%的电脑";
                }
            }
            catch (Exception ex)
            {
                HDDog.LogInstance.Error("获取排名异常Error:" + ex.Message);
            }
        }

        /// <summary>
        /// 跳转到排行页面
        /// </summary>
        private void linkViewRank_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            onClickMainItem();
        }

        /// <summary>
        /// 双击换图更换排名图标
        /// </summary>
        private void pictureBoxRank_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens when Config.RankImagePath is empty; this handler also serves the
            // change-picture menu item.
            if (!string.IsNullOrEmpty(Config.RankImagePath))
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Title = "请选择想要更换的图片";
                fileDialog.Filter = @"图片(jpg，png)|*.jpg;*.png";
                if (fileDialog.ShowDialog() != DialogResult.OK) return;
                Image newBackimg = ImageHelper.GetImage(fileDialog.FileName);
                // A file that GetImage cannot load leaves the current picture in place.
                if (newBackimg == null)
                {
                    return;
                }
                if (pictureBoxCaseType.Image != null)
                {
                    // The old image is disposed before it is replaced so its resources are
                    // released; a failed save is logged and the new picture stays shown.
                    pictureBoxCaseType.Image.Dispose();
                }
                pictureBoxCaseType.Image = newBackimg;
                try
                {
                    ImageHelper.SavePicture(pictureBoxCaseType.Image, Config.RankIcon);
                }
                catch (Exception ex)
                {
                    HDDog.LogInstance.Error("保存图片异常Error:"+ex.Message.ToString()+";" + ex.Source.ToString() + ";" + ex.StackTrace.ToString());
                }
            }
        }

        /// <summary>
        /// Custom accessors forward to the private field, so the click handlers in this class
        /// invoke onClickMainItem itself.
        /// </summary>
        public event ClickMainItem clickMainItem
        {
            add 
            {
                onClickMainItem += value;
            }
            remove 
            {
                onClickMainItem -= value;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            onClickMainItem();
        }

        /// <summary>
        /// 开始体检
        /// </summary>
        private void btRunScore_Click(object sender, EventArgs e)
        {
            HDDog.LogInstance.Info("硬盘狗体检：开始体检界面->开始体检");
            //新体检界面跳转
            FrmRunScore runForm = new FrmRunScore();
            runForm.Show();
            this.Close();
            HDDog.LogInstance.Info("硬盘狗体检：开始体检界面->开始体检   完毕");
        }
      
        /// <summary>
        /// 在资讯中查看
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            onClickMainItem();
        }

        /// <summary>
        /// 恢复默认图片更换排名图片
        /// </summary>
        private void 恢复默认图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The default picture is fixed at images/Rank/Rank1.jpg under the startup folder. If
            // GetImage returns null, the box is cleared and the save below is attempted with no
            // image.
            string sPath = Application.StartupPath + "/images/Rank/Rank1.jpg";
            if (pictureBoxCaseType.Image != null)
            {
                pictureBoxCaseType.Image.Dispose();
            }
            pictureBoxCaseType.Image = ImageHelper.GetImage(sPath);
            try
            {
                ImageHelper.SavePicture(pictureBoxCaseType.Image, Config.RankIcon);
            }
            catch(Exception ex)
            {
                HDDog.LogInstance.Error("保存图片异常Error:" + ex.Message.ToString() + ";" + ex.Source.ToString() + ";" + ex.StackTrace.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBoxCaseType = new System.Windows.Forms.PictureBox();
            this.contextMenuDefaultIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.更换图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.恢复默认图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxNormal = new System.Windows.Forms.GroupBox();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.lCPU = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lMemory = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lHDD = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lMainbord = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lVideo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lMonitor = new System.Windows.Forms.Label();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.lScore = new System.Windows.Forms.Label();
            this.lRank = new System.Windows.Forms.Label();
            this.lBeyond = new System.Windows.Forms.Label();
            this.lDescription = new System.Windows.Forms.Label();
            this.linkViewRank = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxNoRunScore = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.btRunScore = new CCWin.SkinControl.SkinButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuDefaultIcon.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxNormal.SuspendLayout();
            this.skinPanel2.SuspendLayout();
            this.groupBoxNoRunScore.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxCaseType
            // 
            this.pictureBoxCaseType.ContextMenuStrip = this.contextMenuDefaultIcon;
            this.pictureBoxCaseType.Location = new System.Drawing.Point(15, 25);
            this.pictureBoxCaseType.Name = "pictureBoxCaseType";
            this.pictureBoxCaseType.Size = new System.Drawing.Size(220, 220);
            this.pictureBoxCaseType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCaseType.TabIndex = 0;
            this.pictureBoxCaseType.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxCaseType, "双击更换图片");
            this.pictureBoxCaseType.DoubleClick += new System.EventHandler(this.pictureBoxRank_DoubleClick);
            // 
            // contextMenuDefaultIcon
            // 
            this.contextMenuDefaultIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更换图片ToolStripMenuItem,
            this.恢复默认图片ToolStripMenuItem});
            this.contextMenuDefaultIcon.Name = "contextMenuDefaultIcon";
            this.contextMenuDefaultIcon.Size = new System.Drawing.Size(149, 48);
            // 
            // 更换图片ToolStripMenuItem
            // 
            this.更换图片ToolStripMenuItem.Name = "更换图片ToolStripMenuItem";
            this.更换图片ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.更换图片ToolStripMenuItem.Text = "更换图片";
            this.更换图片ToolStripMenuItem.Click += new System.EventHandler(this.pictureBoxRank_DoubleClick);
            // 
            // 恢复默认图片ToolStripMenuItem
            // 
            this.恢复默认图片ToolStripMenuItem.Name = "恢复默认图片ToolStripMenuItem";
            this.恢复默认图片ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.恢复默认图片ToolStripMenuItem.Text = "恢复默认图片";
            this.恢复默认图片ToolStripMenuItem.Click += new System.EventHandler(this.恢复默认图片ToolStripMenuItem_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            // 
            // 复制全部ToolStripMenuItem
            // 
            this.复制全部ToolStripMenuItem.Name = "复制全部ToolStripMenuItem";
            this.复制全部ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.复制全部ToolStripMenuItem.Text = "复制全部";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBoxNormal);
            this.panel1.Controls.Add(this.groupBoxNoRunScore);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(655, 519);
            this.panel1.TabIndex = 0;
            // 
            // groupBoxNormal
            // 
            this.groupBoxNormal.Controls.Add(this.pictureBoxCaseType);
            this.groupBoxNormal.Controls.Add(this.skinPanel2);
            this.groupBoxNormal.Controls.Add(this.skinLine1);
            this.groupBoxNormal.Controls.Add(this.lScore);
            this.groupBoxNormal.Controls.Add(this.lRank);
            this.groupBoxNormal.Controls.Add(this.lBeyond);
            this.groupBoxNormal.Controls.Add(this.lDescription);
            this.groupBoxNormal.Controls.Add(this.linkViewRank);
            this.groupBoxNormal.Controls.Add(this.label1);
            this.groupBoxNormal.Location = new System.Drawing.Point(10, 10);
            this.groupBoxNormal.Name = "groupBoxNormal";
            this.groupBoxNormal.Size = new System.Drawing.Size(635, 330);
            this.groupBoxNormal.TabIndex = 0;
            this.groupBoxNormal.TabStop = false;
            this.groupBoxNormal.Text = "硬件信息";
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel2.Controls.Add(this.label3);
            this.skinPanel2.Controls.Add(this.lCPU);
            this.skinPanel2.Controls.Add(this.label5);
            this.skinPanel2.Controls.Add(this.lMemory);
            this.skinPanel2.Controls.Add(this.label7);
            this.skinPanel2.Controls.Add(this.lHDD);
            this.skinPanel2.Controls.Add(this.label8);
            this.skinPanel2.Controls.Add(this.lMainbord);
            this.skinPanel2.Controls.Add(this.label10);
            this.skinPanel2.Controls.Add(this.lVideo);
            this.skinPanel2.Controls.Add(this.label4);
            this.skinPanel2.Controls.Add(this.lMonitor);
            this.skinPanel2.Location = new System.Drawing.Point(250, 25);
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.Size = new System.Drawing.Size(370, 180);
            this.skinPanel2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "CPU：";
            // 
            // lCPU
            // 
            this.lCPU.AutoEllipsis = true;
            this.lCPU.Location = new System.Drawing.Point(65, 5);
            this.lCPU.Name = "lCPU";
            this.lCPU.Size = new System.Drawing.Size(300, 18);
            this.lCPU.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "内存：";
            // 
            // lMemory
            // 
            this.lMemory.AutoEllipsis = true;
            this.lMemory.Location = new System.Drawing.Point(65, 35);
            this.lMemory.Name = "lMemory";
            this.lMemory.Size = new System.Drawing.Size(300, 18);
            this.lMemory.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "硬盘：";
            // 
            // lHDD
            // 
            this.lHDD.AutoEllipsis = true;
            this.lHDD.Location = new System.Drawing.Point(65, 65);
            this.lHDD.Name = "lHDD";
            this.lHDD.Size = new System.Drawing.Size(300, 18);
            this.lHDD.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "主板：";
            // 
            // lMainbord
            // 
            this.lMainbord.AutoEllipsis = true;
            this.lMainbord.Location = new System.Drawing.Point(65, 95);
            this.lMainbord.Name = "lMainbord";
            this.lMainbord.Size = new System.Drawing.Size(300, 18);
            this.lMainbord.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "显卡：";
            // 
            // lVideo
            // 
            this.lVideo.AutoEllipsis = true;
            this.lVideo.Location = new System.Drawing.Point(65, 125);
            this.lVideo.Name = "lVideo";
            this.lVideo.Size = new System.Drawing.Size(300, 18);
            this.lVideo.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "显示器：";
            // 
            // lMonitor
            // 
            this.lMonitor.AutoEllipsis = true;
            this.lMonitor.Location = new System.Drawing.Point(65, 155);
            this.lMonitor.Name = "lMonitor";
            this.lMonitor.Size = new System.Drawing.Size(300, 18);
            this.lMonitor.TabIndex = 11;
            // 
            // skinLine1
            // 
            this.skinLine1.BackColor = System.Drawing.Color.Transparent;
            this.skinLine1.Location = new System.Drawing.Point(250, 212);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(370, 1);
            this.skinLine1.TabIndex = 2;
            // 
            // lScore
            // 
            this.lScore.AutoSize = true;
            this.lScore.Location = new System.Drawing.Point(255, 225);
            this.lScore.Name = "lScore";
            this.lScore.Size = new System.Drawing.Size(0, 12);
            this.lScore.TabIndex = 3;
            // 
            // lRank
            // 
            this.lRank.AutoSize = true;
            this.lRank.Location = new System.Drawing.Point(255, 250);
            this.lRank.Name = "lRank";
            this.lRank.Size = new System.Drawing.Size(0, 12);
            this.lRank.TabIndex = 4;
            // 
            // lBeyond
            // 
            this.lBeyond.AutoSize = true;
            this.lBeyond.Location = new System.Drawing.Point(255, 275);
            this.lBeyond.Name = "lBeyond";
            this.lBeyond.Size = new System.Drawing.Size(0, 12);
            this.lBeyond.TabIndex = 5;
            // 
            // lDescription
            // 
            this.lDescription.AutoEllipsis = true;
            this.lDescription.Location = new System.Drawing.Point(15, 260);
            this.lDescription.Name = "lDescription";
            this.lDescription.Size = new System.Drawing.Size(220, 40);
            this.lDescription.TabIndex = 6;
            // 
            // linkViewRank
            // 
            this.linkViewRank.AutoSize = true;
            this.linkViewRank.Location = new System.Drawing.Point(255, 302);
            this.linkViewRank.Name = "linkViewRank";
            this.linkViewRank.Size = new System.Drawing.Size(53, 12);
            this.linkViewRank.TabIndex = 7;
            this.linkViewRank.TabStop = true;
            this.linkViewRank.Text = "查看排行";
            this.linkViewRank.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkViewRank_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Location = new System.Drawing.Point(330, 302);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "在资讯中查看";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // groupBoxNoRunScore
            // 
            this.groupBoxNoRunScore.Controls.Add(this.pictureBox1);
            this.groupBoxNoRunScore.Controls.Add(this.label18);
            this.groupBoxNoRunScore.Controls.Add(this.linkLabel2);
            this.groupBoxNoRunScore.Controls.Add(this.btRunScore);
            this.groupBoxNoRunScore.Location = new System.Drawing.Point(10, 350);
            this.groupBoxNoRunScore.Name = "groupBoxNoRunScore";
            this.groupBoxNoRunScore.Size = new System.Drawing.Size(635, 155);
            this.groupBoxNoRunScore.TabIndex = 1;
            this.groupBoxNoRunScore.TabStop = false;
            this.groupBoxNoRunScore.Text = "体检";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(15, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(110, 110);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(145, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(0, 12);
            this.label18.TabIndex = 1;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(145, 70);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(0, 12);
            this.linkLabel2.TabIndex = 2;
            // 
            // btRunScore
            // 
            this.btRunScore.BackColor = System.Drawing.Color.Transparent;
            this.btRunScore.Location = new System.Drawing.Point(480, 60);
            this.btRunScore.Name = "btRunScore";
            this.btRunScore.Size = new System.Drawing.Size(120, 36);
            this.btRunScore.TabIndex = 3;
            this.btRunScore.Text = "开始体检";
            this.btRunScore.UseVisualStyleBackColor = false;
            this.btRunScore.Click += new System.EventHandler(this.btRunScore_Click);
            // 
            // FrmRank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(655, 519);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "FrmRank";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "硬盘狗排名";
            this.Load += new System.EventHandler(this.FrmRank_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuDefaultIcon.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBoxNormal.ResumeLayout(false);
            this.groupBoxNormal.PerformLayout();
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            this.groupBoxNoRunScore.ResumeLayout(false);
            this.groupBoxNoRunScore.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBoxCaseType;
        private System.Windows.Forms.ContextMenuStrip contextMenuDefaultIcon;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制全部ToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBoxNormal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lCPU;
        private System.Windows.Forms.Label lMonitor;
        private System.Windows.Forms.Label lVideo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lMemory;
        private System.Windows.Forms.Label lMainbord;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lHDD;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lDescription;
        private System.Windows.Forms.Label lScore;
        private System.Windows.Forms.Label lBeyond;
        private System.Windows.Forms.LinkLabel linkViewRank;
        private System.Windows.Forms.Label lRank;
        private CCWin.SkinControl.SkinLine skinLine1;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private System.Windows.Forms.GroupBox groupBoxNoRunScore;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label18;
        private CCWin.SkinControl.SkinButton btRunScore;
        private System.Windows.Forms.ToolStripMenuItem 恢复默认图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更换图片ToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// 点击进入硬盘狗新闻界面
        /// </summary>
        public delegate void ClickMainItem();

    }
}
