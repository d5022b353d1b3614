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
            InitializeComponent();
            //首先显示的页也在第一次显示时创建
            tabMain_SelectedIndexChanged(tabMain, EventArgs.Empty);
        }

        /// <summary>
        /// Puts a screen into its page, without border, filling the page, and shows it.
        /// </summary>
        private static void Embed(Form frm, TabPage page)
        {
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            page.Controls.Add(frm);
            frm.Show();
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMain.SelectedTab == tabRank && !ImageState.IsLoadRankTabFrom)
            {
                ImageState.IsLoadRankTabFrom = true;
                FrmRank frmRank = new FrmRank();
                frmRank.clickMainItem += () => tabMain.SelectedTab = tabNews;
                //开始体检后排行关闭自己，下次显示此页时重新创建
                frmRank.FormClosed += (s, a) => ImageState.IsLoadRankTabFrom = false;
                Embed(frmRank, tabRank);
            }
            if (tabMain.SelectedTab == tabNews && !ImageState.IsLoadNewsTabFrom)
            {
                ImageState.IsLoadNewsTabFrom = true;
                FrmNews frmNews = new FrmNews();
                //资讯关闭自己后（打开链接、set:exit），下次显示此页时重新创建
                frmNews.FormClosed += (s, a) => ImageState.IsLoadNewsTabFrom = false;
                Embed(frmNews, tabNews);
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
            this.tabRank = new System.Windows.Forms.TabPage();
            this.tabNews = new System.Windows.Forms.TabPage();
            this.tabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabRank);
            this.tabMain.Controls.Add(this.tabNews);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(663, 545);
            this.tabMain.TabIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabRank
            // 
            this.tabRank.Location = new System.Drawing.Point(4, 22);
            this.tabRank.Name = "tabRank";
            this.tabRank.Size = new System.Drawing.Size(655, 519);
            this.tabRank.TabIndex = 3;
            this.tabRank.Text = "排行";
            this.tabRank.UseVisualStyleBackColor = true;
            // 
            // tabNews
            // 
            this.tabNews.Location = new System.Drawing.Point(4, 22);
            this.tabNews.Name = "tabNews";
            this.tabNews.Size = new System.Drawing.Size(655, 519);
            this.tabNews.TabIndex = 4;
            this.tabNews.Text = "资讯";
            this.tabNews.UseVisualStyleBackColor = true;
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
        private System.Windows.Forms.TabPage tabRank;
        private System.Windows.Forms.TabPage tabNews;
    }
}
