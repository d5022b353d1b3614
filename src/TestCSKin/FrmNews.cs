/*
 * Shows a news page in an embedded WebBrowser and turns links that would open a new window, or
 * calls from the page's script, into a launch of an external browser program, after which the form
 * closes. The page reaches the public OpenUrl method because the form is set as the browser's
 * scripting object. A target that begins with "set:exit" only closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using System.Runtime.InteropServices;

namespace TestCSKin
{
    /// <summary>
    /// WebBrowser.ObjectForScripting accepts only COM-visible objects, so this attribute is needed
    /// for initWebBrowser to hand this form to the page script.
    /// </summary>
    [ComVisible(true)]
    public class FrmNews : Form
    {
        public FrmNews()
        {
            InitializeComponent();
            SetStyles();
        }

        private void SetStyles()
        {
            // Painting everything in WM_PAINT with double buffering reduces flicker when the form
            // is resized or redrawn.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        private void FrmNews_Load(object sender, EventArgs e)
        {
            initWebBrowser();
        }

        private void initWebBrowser()
        {
            this.webBrowser1.Navigate("http://www.news-portal.example/getnews.aspx?appversion="+ Application.ProductVersion +"&parameter=news");
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            // Every new-window request is routed to this handler instead of opening a window of
            // the browser control.
            this.webBrowser1.NewWindow += webBrowser1_NewWindow;
            this.webBrowser1.ObjectForScripting = this;
        }
        
        void webBrowser1_NewWindow(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            // The target is taken from the browser's current status text, not from the event
            // arguments, which carry no URL.
            string url = webBrowser1.StatusText;
            openUrl(url);
        }
        private void openUrl(string url)
        {
            // The match is case-insensitive and must start at position 0; a null url throws here.
            if (url.IndexOf("set:exit", StringComparison.OrdinalIgnoreCase) == 0)
            {
                this.Close();
                return;
            }
            Uri target;
            // Relative or malformed text is dropped silently and the form stays open.
            if (!Uri.TryCreate(url, UriKind.Absolute, out target))
            {
                return;
            }
            StringTable.gIsNewsOpen = true;
            System.Diagnostics.Process browserProcess = new System.Diagnostics.Process();
            browserProcess.StartInfo.FileName = Config.AppPath + "IEApp/SystemIE.exe";
            // The absolute URI is wrapped in quotes and any quote inside it becomes %22, so the
            // program receives it as one argument.
            browserProcess.StartInfo.Arguments = "\"" + target.AbsoluteUri.Replace("\"", "%22") + "\"";
            try
            {
                browserProcess.Start();
                // Blocks for up to 5000 ms; if starting or waiting throws, the exception
                // propagates and the form is not closed.
                browserProcess.WaitForInputIdle(5000);//等待程序是否启动成功
            }
            catch (Exception)
            {
                throw;
            }
            browserProcess.Dispose();
            this.Close();
        }

        /// <summary>
        /// 网页调用方法
        /// </summary>
        /// <param name="strURL"></param>
        public void OpenUrl(string strURL)
        {
            // Public entry point for the page's script; it applies the same rules as a new-window
            // link.
            this.openUrl(strURL);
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNews));
            this.contextMenuCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.复制全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.contextMenuCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuCopy
            // 
            this.contextMenuCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制ToolStripMenuItem,
            this.toolStripSeparator1,
            this.复制全部ToolStripMenuItem});
            this.contextMenuCopy.Name = "unSkinMenuStrip1";
            this.contextMenuCopy.Size = new System.Drawing.Size(124, 54);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(120, 6);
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
            // webBrowser1
            // 
            this.webBrowser1.ContextMenuStrip = this.contextMenuCopy;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(655, 519);
            this.webBrowser1.TabIndex = 1;
            // 
            // FrmNews
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(655, 519);
            this.Controls.Add(this.webBrowser1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmNews";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "硬盘狗资讯";
            this.Load += new System.EventHandler(this.FrmNews_Load);
            this.contextMenuCopy.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip contextMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 复制全部ToolStripMenuItem;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }

}
