/*
 * Hosts the performance screen as a borderless child form filling this window; once this window
 * loads, it shows that child and simulates a click on its label34 to open the gaming section.
 */
using System;
using System.Windows.Forms;

namespace TestCSKin
{
    /// <summary>
    /// 体检：the benchmark screen in its own window, opened on its gaming section, where the
    /// check-up is run.
    /// </summary>
    public class FrmRunScore : Form
    {
        private FrmPerformance frmPerformance;

        public FrmRunScore()
        {
            InitializeComponent();
        }

        private void FrmRunScore_Load(object sender, EventArgs e)
        {
            // Controls["label34"] looks only among the child form's direct controls, so the label
            // must not sit inside a panel.
            frmPerformance.Show();
            //打开游戏性能一栏
            InvokeOnClick(frmPerformance.Controls["label34"], EventArgs.Empty);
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
            this.frmPerformance = new TestCSKin.FrmPerformance();
            this.SuspendLayout();
            // 
            // frmPerformance
            // 
            this.frmPerformance.TopLevel = false;
            this.frmPerformance.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.frmPerformance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmPerformance.Location = new System.Drawing.Point(0, 0);
            this.frmPerformance.Name = "frmPerformance";
            // 
            // FrmRunScore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(655, 519);
            this.Controls.Add(this.frmPerformance);
            this.Name = "FrmRunScore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "体检";
            this.Load += new System.EventHandler(this.FrmRunScore_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
