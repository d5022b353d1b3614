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
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            page.Controls.Add(frm);
            frm.Show();
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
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
            this.tabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPageMyComputer);
            this.tabMain.Controls.Add(this.tabPageMyHardware);
            this.tabMain.Controls.Add(this.tabPagePerformance);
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
    }
}
