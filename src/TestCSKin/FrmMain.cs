/*
 * Builds the main window from a tab control with five pages and puts a borderless child form in
 * each page. The computer, hardware and performance forms are created once in the constructor. The
 * rank and news forms are created when their page is selected, and flags in ImageState prevent a
 * second copy until the form closes. The rank form can switch the window to the news page, and the
 * hardware form to its own page.
 */
using System;
using System.Windows.Forms;

namespace TestCSKin
{
    /// <summary>
    /// The main window: one page per screen. Each screen is embedded in its page; the Rank and
    /// News pages create their screen the first time they are shown.
    /// </summary>
    public class FrmMain : Form
    {
        public FrmMain()
        {
            // Must run first, because the pages that the forms are embedded in are created here.
            InitializeComponent();

            frmMyComputer = new FrmMyComputer();
            Embed(frmMyComputer, tabPageMyComputer);
            frmMyHardware = new FrmMyHardware();
            frmMyHardware.clickMainItem += frmMyHardware_clickMainItem;
            Embed(frmMyHardware, tabPageMyHardware);
            frmPerformance = new FrmPerformance();
            Embed(frmPerformance, tabPagePerformance);
        }

        private FrmMyComputer frmMyComputer;
        private FrmMyHardware frmMyHardware;
        private FrmPerformance frmPerformance;

        /// <summary>
        /// The hardware screen's 详细 button (raised with true) shows the hardware page.
        /// </summary>
        private void frmMyHardware_clickMainItem(object sender, bool bl)
        {
            if (bl)
            {
                tabMain.SelectedTab = tabPageMyHardware;
            }
        }

        /// <summary>
        /// Puts a screen into its page, without border, filling the page, and shows it.
        /// </summary>
        private static void Embed(Form frm, TabPage page)
        {
            // A form has to stop being top-level before it can be added as a child control;
            // WinForms throws otherwise.
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            page.Controls.Add(frm);
            frm.Show();
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is set before the form is created, so at most one rank form exists until
            // its FormClosed handler clears the flag.
            if (tabMain.SelectedTab == tabPageRank && !ImageState.IsLoadRankTabFrom)
            {
                ImageState.IsLoadRankTabFrom = true;
                FrmRank frmRank = new FrmRank();
                frmRank.clickMainItem += () => tabMain.SelectedTab = tabPageNews;
                //开始体检后排行关闭自己，下次显示此页时重新创建
                frmRank.FormClosed += (s, a) => ImageState.IsLoadRankTabFrom = false;
                Embed(frmRank, tabPageRank);
            }
            if (tabMain.SelectedTab == tabPageNews && !ImageState.IsLoadNewsTabFrom)
            {
                ImageState.IsLoadNewsTabFrom = true;
                FrmNews frmNews = new FrmNews();
                //资讯关闭自己后（打开链接、set:exit），下次显示此页时重新创建
                frmNews.FormClosed += (s, a) => ImageState.IsLoadNewsTabFrom = false;
                Embed(frmNews, tabPageNews);
            }
        }

        private System.ComponentModel.IContainer components = null;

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
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPageMyComputer = new System.Windows.Forms.TabPage();
            this.tabPageMyHardware = new System.Windows.Forms.TabPage();
            this.tabPagePerformance = new System.Windows.Forms.TabPage();
            this.tabPageRank = new System.Windows.Forms.TabPage();
            this.tabPageNews = new System.Windows.Forms.TabPage();
            this.tabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPageMyComputer);
            this.tabMain.Controls.Add(this.tabPageMyHardware);
            this.tabMain.Controls.Add(this.tabPagePerformance);
            this.tabMain.Controls.Add(this.tabPageRank);
            this.tabMain.Controls.Add(this.tabPageNews);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(663, 545);
            this.tabMain.TabIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabPageMyComputer
            // 
            this.tabPageMyComputer.Location = new System.Drawing.Point(4, 22);
            this.tabPageMyComputer.Name = "tabPageMyComputer";
            this.tabPageMyComputer.Size = new System.Drawing.Size(655, 519);
            this.tabPageMyComputer.TabIndex = 0;
            this.tabPageMyComputer.Text = "我的电脑";
            // 
            // tabPageMyHardware
            // 
            this.tabPageMyHardware.Location = new System.Drawing.Point(4, 22);
            this.tabPageMyHardware.Name = "tabPageMyHardware";
            this.tabPageMyHardware.Size = new System.Drawing.Size(655, 519);
            this.tabPageMyHardware.TabIndex = 1;
            this.tabPageMyHardware.Text = "我的硬件";
            // 
            // tabPagePerformance
            // 
            this.tabPagePerformance.Location = new System.Drawing.Point(4, 22);
            this.tabPagePerformance.Name = "tabPagePerformance";
            this.tabPagePerformance.Size = new System.Drawing.Size(655, 519);
            this.tabPagePerformance.TabIndex = 2;
            this.tabPagePerformance.Text = "性能测试";
            // 
            // tabPageRank
            // 
            this.tabPageRank.Location = new System.Drawing.Point(4, 22);
            this.tabPageRank.Name = "tabPageRank";
            this.tabPageRank.Size = new System.Drawing.Size(655, 519);
            this.tabPageRank.TabIndex = 3;
            this.tabPageRank.Text = "排行";
            this.tabPageRank.UseVisualStyleBackColor = true;
            // 
            // tabPageNews
            // 
            this.tabPageNews.Location = new System.Drawing.Point(4, 22);
            this.tabPageNews.Name = "tabPageNews";
            this.tabPageNews.Size = new System.Drawing.Size(655, 519);
            this.tabPageNews.TabIndex = 4;
            this.tabPageNews.Text = "资讯";
            this.tabPageNews.UseVisualStyleBackColor = true;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 545);
            this.Controls.Add(this.tabMain);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TestCSKin";
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPageMyComputer;
        private System.Windows.Forms.TabPage tabPageMyHardware;
        private System.Windows.Forms.TabPage tabPagePerformance;
        private System.Windows.Forms.TabPage tabPageRank;
        private System.Windows.Forms.TabPage tabPageNews;
    }
}
