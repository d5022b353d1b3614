/*
 * Shows details of one hardware category chosen from a column of buttons. A click stores the
 * button's Text in strType and in showMyHardStatus, titles the page with it, sets pictures through
 * ShowBrandLogo and starts timer1. From then on, every 1000 ms ShowHardwareDetail rebuilds a
 * single-column list for that text. The button Text is the key matched by the case labels in both
 * switches, so changing a button's Text changes which rows and images appear. The 详细 button raises
 * clickMainItem for a subscriber. The copy menu and icon copy the first sub-item of rows, then
 * show a one-second popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Collections;
using System.IO;
using System.Timers;

namespace TestCSKin
{
    /// <summary>
    /// Its fields strType and showMyHardStatus carry the selected category from a button click to
    /// the timer and to the picture switches.
    /// </summary>
    public class FrmMyHardware : Form
    {
        /// <summary>
        /// 定义可选中的状态栏按钮的事件
        /// </summary>
        public event ClickMainItem clickMainItem; //自定义

        /// <summary>
        /// 定义选中的按钮的类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="bl"></param>
        public delegate void ClickMainItem(object sender, bool bl);

  
        
        /// <summary>
        /// Stays null until a device button is clicked. Each tick of timer1 reads it to choose the
        /// rows.
        /// </summary>
        public string strType;//传值，判断点击计算机或硬件状态

        /// <summary>
        /// Holds the point of the last right-button press in the list, in the list's client
        /// coordinates.
        /// </summary>
        private Point m_MBRpt;

        /// <summary>
        /// 硬件设备的不同状态或品牌
        /// </summary>
        private string showMyHardStatus;

        /// <summary>
        /// Write-only. The stored value is what both switches in ShowBrandLogo compare against, so
        /// it must be set before ShowBrandLogo is called.
        /// </summary>
        public string ShowMyHardStatus
        {
            set { showMyHardStatus = value; }
        }

        /// <summary>
        /// Designer controls are built first, then double buffering and user painting are turned
        /// on. Nothing is loaded until a button is clicked.
        /// </summary>
        public FrmMyHardware()
        {
            InitializeComponent();

            SetStyles();
        }

        /// <summary>
        /// With OptimizedDoubleBuffer, AllPaintingInWmPaint and UserPaint set, painting goes
        /// through one off-screen buffer during WM_PAINT, which reduces flicker while the list is
        /// rebuilt every second.
        /// </summary>
        private void SetStyles()
        {
            //启用双缓冲

            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); 

            //自行绘制背景

            this.SetStyle(ControlStyles.AllPaintingInWmPaint | 

                ControlStyles.UserPaint, true); 
        }

        /// <summary>
        /// Handles btOverview and btDetail and tells them apart by Name, not by Text. Senders that
        /// are not SkinButtons are ignored, and btOverview does nothing.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            //可选中的菜单按钮
            if (typeof(CCWin.SkinControl.SkinButton) == sender.GetType())
            {
                //获取按钮的Name属性
                string name;
                name = ((CCWin.SkinControl.SkinButton) sender).Name;

                if (name == "btOverview")
                {
                }
                else if (name == "btDetail")
                {
                    //跳转到窗体控件Panel对应的页面 

                    if (this.clickMainItem != null)
                    {
                        // The null check above means a click with no subscriber does nothing,
                        // rather than throwing NullReferenceException. Subscribers always receive
                        // true.
                        this.clickMainItem(sender, true);

                    }


                }
            }
            
        }

        /// <summary>
        /// 点击硬件类别按钮：按钮的文字就是类别，显示类别图标和品牌标志，定时刷新列表
        /// </summary>
        private void btHardware_Click(object sender, EventArgs e)
        {
            // The cast assumes a SkinButton sender, which holds for every button wired to this
            // handler.
            strType = ((CCWin.SkinControl.SkinButton) sender).Text;
            // This must come before ShowBrandLogo, whose switches read the stored value.
            ShowMyHardStatus = strType;
            lTitle.Text = strType;

            // Order matters. For "CPU", type 0 loads CPU.png into picBoxLogo, then type 1 sets
            // picBoxLogo to null and loads CPU.png into picBoxBrandLogo1, so the icon ends up in
            // the brand box.
            ShowBrandLogo(0);
            ShowBrandLogo(1);

            // The list is filled only by timer1_Tick, so rows appear about one second after the
            // click and are then rebuilt every second.
            timer1.Start();
        }

        /// <summary>
        /// 获取详细的硬件信息
        /// </summary>
        /// <param name="deviceType"></param>
        private void ShowHardwareDetail(string deviceType)
        {
            // Clears panel4, then builds rows for deviceType, which must equal one of the case
            // strings, which mirror the button texts. Any other value leaves the list empty but
            // still replaces its rows.
            this.panel4.Controls.Clear();

            #region 获取硬件信息

            // Every DLL object is created on each call, whatever deviceType is, and timer1 calls this on
            // every tick.
            SystemInfoDLL.GetSystemInfo clsGetSystemInfo = new SystemInfoDLL.GetSystemInfo();

            // Each of these objects is built on every call, even for categories that do not use
            // it.
            SystemInfoDLL.MyDevMgmtDLL.HardDrive hd = new SystemInfoDLL.MyDevMgmtDLL.HardDrive();
            SystemInfoDLL.MyDevMgmtDLL.LogicalDrive logicaldrive = new SystemInfoDLL.MyDevMgmtDLL.LogicalDrive();//分区

            SystemInfoDLL.MyDevMgmtDLL.Memory memory = new SystemInfoDLL.MyDevMgmtDLL.Memory();
            SystemInfoDLL.MyDevMgmtDLL.Monitor monitor = new SystemInfoDLL.MyDevMgmtDLL.Monitor();
            SystemInfoDLL.MyDevMgmtDLL.KeyBoard keyboard = new SystemInfoDLL.MyDevMgmtDLL.KeyBoard();

            SystemInfoDLL.MyDevMgmtDLL.CentreProcessUnit cpu = new SystemInfoDLL.MyDevMgmtDLL.CentreProcessUnit();
            SystemInfoDLL.MyDevMgmtDLL.NetWorkCard nwcard = new SystemInfoDLL.MyDevMgmtDLL.NetWorkCard();
            SystemInfoDLL.MyDevMgmtDLL.BaseBoard baseboard = new SystemInfoDLL.MyDevMgmtDLL.BaseBoard();
            SystemInfoDLL.MyDevMgmtDLL.Mouse mouse = new SystemInfoDLL.MyDevMgmtDLL.Mouse(); //鼠标


            SystemInfoDLL.MyDevMgmtDLL.CDROM cdrom = new SystemInfoDLL.MyDevMgmtDLL.CDROM();
            SystemInfoDLL.MyDevMgmtDLL.Sound sound = new SystemInfoDLL.MyDevMgmtDLL.Sound();

            SystemInfoDLL.MyDevMgmtDLL.USBDisk usb = new SystemInfoDLL.MyDevMgmtDLL.USBDisk();

            SystemInfoDLL.MyDevMgmtDLL.OtherDevice otherDevice = new SystemInfoDLL.MyDevMgmtDLL.OtherDevice();

            #endregion

            ArrayList lstItemHard = new ArrayList();

            // Matches deviceType against the exact case strings. For "CPU" it adds five rows: 型号,
            // 频率, 制造商, 核心数 and 线程数.
            switch (deviceType)
            {
                case "主板":
                    {
                        // Name is left empty because only the Value column is shown after the
                        // rebuild below.
                        lstItemHard.Add(new {Name = "", Value = baseboard.Manufacturer});
                    }
                    break;
                case "音频设备":
                    {
                        // One row per array element, in array order. An empty array gives an empty
                        // list.
                        string[] strs = sound.GetAverageMemory();
                        for (int i = 0; i < strs.Length; i++)
                        {
                            lstItemHard.Add(new {Name = "", Value = strs[i]});
                        }
                    }
                    break;
                case "存储器":
                    {
                        string[] strs = memory.GetAverageMemory();
                        for (int i = 0; i < strs.Length; i++)
                        {
                            lstItemHard.Add(new {Name = "", Value = strs[i]});
                        }
                    }
                    break;
                case "CPU":
                    {
                        var myHardwareItem101 = new
                                                {
                                                    Name = "型号",
                                                    Value = cpu.GetCPUMode(),
                                                };
                        lstItemHard.Add(myHardwareItem101);

                        var myHardwareItem102 = new
                                                {
                                                    Name = "频率",
                                                    Value = cpu.GetFrenquency()
                                                };
                        lstItemHard.Add(myHardwareItem102);

                        var myHardwareItem103 = new
                                                {
                                                    Name = "制造商",
                                                    Value = cpu.GetCPUManu(),
                                                };
                        lstItemHard.Add(myHardwareItem103);
                        var myHardwareItem111 = new {Name = "核心数", Value = cpu.GetCores()};
                        lstItemHard.Add(myHardwareItem111);

                        var myHardwareItem112 = new {Name = "线程数", Value = cpu.GetNumberofLogicalProcessors()};
                        lstItemHard.Add(myHardwareItem112);
                    }
                    break;
                case "光驱":
                    {
                        string[] strs = cdrom.GetAverageMemory();
                        for (int i = 0; i < strs.Length; i++)
                        {
                            lstItemHard.Add(new {Name = "", Value = strs[i]});
                        }
                    }
                    break;
                case "视频设备":
                    {
                        lstItemHard.Add(new {Name = "", Value = monitor.GetGPUInfo()});
                    }
                    break;
                case "网络设备":
                    {
                        // The result of nwcard.GetAverageMemory() goes into a single row, and the
                        // column shows it as text.
                        lstItemHard.Add(new {Name = "", Value = nwcard.GetAverageMemory()});
                    }
                    break;

                case "磁盘驱动器":
                    {
                        foreach (string item in hd.GetAverageMemory())
                        {
                            var myHardwareItem1 = new
                                                  {
                                                      Name = "",
                                                      Value = item
                                                  };

                            lstItemHard.Add(myHardwareItem1);
                        }
                    }
                    break;
                case "显示器":
                    {
                        // Two rows are added, GetMax first and then GetMin.
                        lstItemHard.Add(new {Name = "", Value = monitor.GetMax()});
                        lstItemHard.Add(new {Name = "", Value = monitor.GetMin()});
                    }
                    break;
                case "鼠标和其他指针设备":
                    {


                        lstItemHard.Add(new {Name = "", Value = mouse.GetMouseInfo()});
                    }
                    break;
                case "串行端口":
                    {
                        // This fixed row always comes before the entries from GetSerialProtUsb.
                        lstItemHard.Add(new { Name = "", Value = "USB ControllerHSdhhdf" });

                        // Because timer1 reruns this method every second, these log lines are
                        // written once per tick while 串行端口 is selected.
                        logs.LogWriter.Logger("SerialProt:" + otherDevice.GetSerialProt().ToString());

                        logs.LogWriter.Logger("串口UsB:" + clsGetSystemInfo.GetSerialProtUsb());

                        // GetSerialProtUsb is called again for each Count test and for each
                        // element. n entries mean n + 1 Count calls, n indexer calls and one more
                        // for the log line.
                        for (int j = 0; j < clsGetSystemInfo.GetSerialProtUsb().Count; j++)
                        {
                             var myHardwareItem1 = new
                            {
                                Name = "",
                                Value = clsGetSystemInfo.GetSerialProtUsb()[j]
                            };

                            lstItemHard.Add(myHardwareItem1);
                        }
                    }
                    break;
                case "电池":
                    {

                        logicaldrive.MoreInfoBattery();

                        lstItemHard.Add(new { Name = "", Value = logicaldrive.MoreInfoBattery() });
                    }

                    break;
                case "键盘":
                    {

                        lstItemHard.Add(new { Name = "", Value = keyboard.GetKeyBoardInfo() });

                        // Like the serial-port case, this writes one log line per tick while 键盘 is
                        // selected.
                        logs.LogWriter.Logger(keyboard.GetKeyBoardInfo());
                     }
                    break;
                case "通用串行总线(USB)控制器":
                    {
                        foreach (string item in usb.GetUSBDrive())
                        {
                            var myHardwareItem1 = new
                            {
                                Name = "",
                                Value = item
                            };

                            lstItemHard.Add(myHardwareItem1);
                        }
                    }
                    break;

            }
           

            // Replaces the designer's Name and Value columns with a single 330 px Value column. As
            // a result, SubItems[0] of each row holds the Value text, which the copy handlers
            // read.
            objectListView2.Columns.Clear();

            objectListView2.RowHeight = 24;
            objectListView2.BackColor = Color.WhiteSmoke;

            objectListView2.Columns.Clear();

            OLVColumn colValue = new OLVColumn();
            colValue.Width = 330;
            colValue.AspectName = "Value";

            objectListView2.Columns.Add(colValue);

            objectListView2.HeaderStyle = ColumnHeaderStyle.None;
        

            // Replaces all rows every tick. An unmatched deviceType, including "", gives an empty
            // list.
            objectListView2.SetObjects(lstItemHard);

        }

        /// <summary>
        /// 加载品牌标志
        /// </summary>
        private void ShowBrandLogo(int iType)
        {  

            if (iType > 0)
            {
                switch (showMyHardStatus)
                {
                        //只有硬件中CPU、存储器、硬盘驱动器、显示器等显示Logo信息
                   case "主机":
                        // Of the positive-type cases, only 主机 and 监视器 put their image into
                        // picBoxLogo instead of clearing it.
                        picBoxLogo.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/Computer.png");
                        break;
                    case "监视器":
                        picBoxLogo.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/Monitor.png");
                        break;
                    case "CPU":  //picBoxBrandLogo1
                        //内存和硬盘驱动器和电池打开对话框之后会自动打开，需要关掉picBoxLogo的品牌图片
                        picBoxLogo.Image = null;
                        picBoxBrandLogo1.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/CPU.png");
                        break;

                    case "CPU1":
                        picBoxLogo.Image = null;
                        // Keys ending in 1 or 2 select a specific brand picture for the same box
                        // as their base key.
                        picBoxBrandLogo1.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/Lenovo.png");
                        break;
                    case "CPU2":
                        picBoxLogo.Image = null;
                        picBoxBrandLogo1.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/Intel.png");
                        break;


                    case "存储器": //picBoxBrandLogo2
                        picBoxLogo.Image = null;
                        picBoxBrandLogo2.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/Memory.png");
                        break;
                    case "存储器1":
                        picBoxLogo.Image = null;
                        picBoxBrandLogo2.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/LenovoMemory.png");
                        break;
                    case "存储器2":
                        picBoxLogo.Image = null;
                        picBoxBrandLogo2.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/HPMemory.png");
                        break;

                    case "磁盘驱动器":
                        picBoxLogo.Image = null;
                        picBoxBrandLogo3.Image  = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/HardDisk.png");
                        break;
                    case "磁盘驱动器1":
                        picBoxLogo.Image = null;
                        picBoxBrandLogo3.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/LenovoHardDisk.png");
                        break;
                    case "磁盘驱动器2":
                        picBoxLogo.Image = null;
                        picBoxBrandLogo3.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/HPHardDisk.png");
                        break;


                    case "显示器": //picBoxBrandLogo4
                        picBoxLogo.Image = null;
                        picBoxBrandLogo4.Image  = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/Graphics.png");
                        break;
                    case "显示器1":
                        picBoxLogo.Image = null;
                        picBoxBrandLogo4.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/AMD.png");
                        break;
                    case "显示器2":
                        picBoxLogo.Image = null;
                        picBoxBrandLogo4.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/NVIDIA.png");
                        break;


                    case "电池" :
                        picBoxLogo.Image = null;
                        // The battery cases use picBoxBrandLogo1, the same box as the CPU cases,
                        // so whichever category was chosen last shows there.
                        picBoxBrandLogo1.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/Battery.png");
                        break;
                    case "电池1":
                        picBoxLogo.Image = null;
                        picBoxBrandLogo1.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/Chicony.png");
                        break;
                    case "电池2":
                        picBoxLogo.Image = null;
                        picBoxBrandLogo1.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/PANASONIC.png");
                        break;


                }
            }
            else if (iType == 0)
            {

                // Each of these cases only loads picBoxLogo. Categories without a case keep
                // whatever icon was there before.
                switch(showMyHardStatus)
                {
                    case "主板":
                        picBoxLogo.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/Mainboard.png");
                        break;
                    case "音频设备":
                        picBoxLogo.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/Sound.png");
                        break;
                    case "CPU":
                        picBoxLogo.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/CPU.png");
                        break;
                    case "光驱":
                        picBoxLogo.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/CDROM.png");
                        break;
                    case "视频设备":
                        picBoxLogo.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/DisplayCard.png");
                        break;
                    case "网络设备":
                        picBoxLogo.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/Network.png");
                        break;
                    case "鼠标和其他指针设备":
                        picBoxLogo.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/Mouse.png");
                        break;
                    case "串行端口":
                        picBoxLogo.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/SerialPort.png");
                        break;
                    case "键盘":
                        picBoxLogo.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/Keyborad.png");
                        break;
                    case "通用串行总线(USB)控制器":
                        picBoxLogo.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/images/brand/USB.png");
                        break;

                }                
            }
           
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMyHardware_Load(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void btOverview_Click(object sender, EventArgs e)
        {

        }

        private void btDetail_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A null strType becomes "", which matches no case, so ticks before any button click still
        /// clear and rebuild an empty list.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (strType == null)
            {
                ShowHardwareDetail("");
            }
            else
            {
                ShowHardwareDetail(strType);

            }

        }

        private void objectListView2_FormatRow(object sender, FormatRowEventArgs e)
        {

        }

        /// <summary>
        /// 记录列表框中右键点击的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objectListView2_MouseDown(object sender, MouseEventArgs e)
        {
            // Keeps the point of a right-button press before the context menu opens.
            if (e.Button == MouseButtons.Right)
                this.m_MBRpt = new Point(e.X, e.Y);
        }


        /// <summary>
        ///复制
        /// </summary>
        private void Copy2Clipboard()
        {
            // Copies only the first selected row. After the rebuild, SubItems[0] is the Value
            // column, so this is the row's value text.
            if (this.objectListView2.SelectedItems.Count > 0)
            {
                String s = this.objectListView2.SelectedItems[0].SubItems[0].Text;
                Clipboard.SetDataObject(s);
               
            }

        }
     
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {



            if (this.objectListView2.SelectedItems.Count > 0)
            {
                // Unlike picCopy, the popup here appears only when a row was selected.
                String s = this.objectListView2.SelectedItems[0].SubItems[0].Text;
                Clipboard.SetDataObject(s);
                PopMessageCopy();
            }  
        }

        /// <summary>
        /// Joins the first sub-item of every row with newlines, so rows "a" and "b" give "a", a
        /// line break, then "b". The empty check matters because Clipboard.SetText throws
        /// ArgumentNullException on an empty string. The popup still appears when nothing was
        /// copied.
        /// </summary>
        private void 复制全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> strList = new List<string>();

            for (int i = 0; i < objectListView2.GetItemCount(); i++)
            {
             
                strList.Add(objectListView2.Items[i].SubItems[0].Text);           
            }

            string strAll = string.Join(Environment.NewLine, strList);
            if (!string.IsNullOrEmpty(strAll))
            {
                Clipboard.SetText(strAll);
            }

            PopMessageCopy();
        }

        private void picCopy_Click(object sender, EventArgs e)
        {

            // The popup appears whether or not a row was selected.
            Copy2Clipboard();
            PopMessageCopy();

        }

        /// <summary>
        /// Same one-shot popup as the summary window. A new PictureBox with its image and position
        /// appears at once, and is removed and released after 1000 ms on the UI thread through
        /// SynchronizingObject.
        /// </summary>
        private void PopMessageCopy()
        {
            //定时器（计时器）
            System.Timers.Timer clsTimer = new System.Timers.Timer();

            //每次触发Elapsed事件的时间间隔（单位：毫秒）,这时是1秒
            clsTimer.Interval = 1000;
            // Marshals Elapsed onto the form's UI thread, because the handler removes a control.
            clsTimer.SynchronizingObject = this;

            //Elapsed是System.Timers.Timer特有的一个事件,这是定时器的工作方法
            PictureBox pictureBoxPopMsg = new PictureBox();
            // Each copy adds its own box and timer, so repeated copies within a second stack
            // several popups.
            this.Controls.Add(pictureBoxPopMsg);


            pictureBoxPopMsg.Parent = this;//注意一定要设置该控件的Parent为当前窗体
            // Image.FromFile keeps copy_info.png open until the Elapsed handler disposes the
            // image.
            pictureBoxPopMsg.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/copy_info.png");
            pictureBoxPopMsg.Location = new System.Drawing.Point(this.Width - 295, 113);

            pictureBoxPopMsg.BorderStyle = BorderStyle.FixedSingle;
            pictureBoxPopMsg.Visible = true;
            pictureBoxPopMsg.Visible = true;

            pictureBoxPopMsg.BringToFront();

            clsTimer.Elapsed += delegate(System.Object obj, System.Timers.ElapsedEventArgs eventArg)
            {
                //一秒后收起提示
                this.Controls.Remove(pictureBoxPopMsg);
                pictureBoxPopMsg.Image.Dispose();
                pictureBoxPopMsg.Dispose();
                clsTimer.Dispose();
            };

            // With AutoReset false, Elapsed fires once. The handler is attached before Enabled
            // starts the count.
            clsTimer.AutoReset = false;
            clsTimer.Enabled = true;

        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The Text of each device button is the key that ShowHardwareDetail and ShowBrandLogo
        /// match, so it must equal a case string.
        /// </summary>
        private CCWin.SkinControl.SkinButton btCPU;
        private CCWin.SkinControl.SkinButton btMemory;
        private CCWin.SkinControl.SkinButton btMonitor;
        private CCWin.SkinControl.SkinButton btMainborad;
        private CCWin.SkinControl.SkinButton btVideo;
        private CCWin.SkinControl.SkinButton btNetwork;
        private CCWin.SkinControl.SkinButton btDrive;
        private CCWin.SkinControl.SkinButton btSound;
        private System.Windows.Forms.Panel panel2;
        private BrightIdeasSoftware.ObjectListView objectListView2;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private CCWin.SkinControl.SkinLine skinLine1;
        private System.Windows.Forms.PictureBox picBoxBrandLogo1;
        private System.Windows.Forms.PictureBox picBoxLogo;
        private System.Windows.Forms.Label lTitle;
        private CCWin.SkinControl.SkinButton btBattery;
        private System.Windows.Forms.PictureBox picBoxBrandLogo3;
        private System.Windows.Forms.PictureBox picBoxBrandLogo2;
        private System.Windows.Forms.PictureBox picBoxBrandLogo4;
        private System.Windows.Forms.Panel panel3;
        private CCWin.SkinControl.SkinButton btOverview;
        private CCWin.SkinControl.SkinButton btDetail;
        public CCWin.SkinControl.SkinButton btMouse;
        /// <summary>
        /// Created with this.components, so it is disposed along with them.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制全部ToolStripMenuItem;
        private System.Windows.Forms.PictureBox picCopy;
        private CCWin.SkinControl.SkinButton btCDROM;
        private CCWin.SkinControl.SkinButton btOthers;
        private System.Windows.Forms.PictureBox pictureBox4;

        /// <summary>
        /// components holds timer1, the tooltip and the context menu, so disposing it stops the
        /// list rebuilds once the form closes.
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
        /// Stacks the device buttons 38 px apart inside panel1 and wires btCPU through btCDROM to
        /// btHardware_Click. It docks the list to fill panel2 and connects the menu, copy icon,
        /// timer and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btCPU = new CCWin.SkinControl.SkinButton();
            this.btMemory = new CCWin.SkinControl.SkinButton();
            this.btMonitor = new CCWin.SkinControl.SkinButton();
            this.btMainborad = new CCWin.SkinControl.SkinButton();
            this.btVideo = new CCWin.SkinControl.SkinButton();
            this.btNetwork = new CCWin.SkinControl.SkinButton();
            this.btDrive = new CCWin.SkinControl.SkinButton();
            this.btSound = new CCWin.SkinControl.SkinButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.objectListView2 = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.picBoxBrandLogo1 = new System.Windows.Forms.PictureBox();
            this.picBoxLogo = new System.Windows.Forms.PictureBox();
            this.lTitle = new System.Windows.Forms.Label();
            this.btBattery = new CCWin.SkinControl.SkinButton();
            this.picBoxBrandLogo3 = new System.Windows.Forms.PictureBox();
            this.picBoxBrandLogo2 = new System.Windows.Forms.PictureBox();
            this.picBoxBrandLogo4 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btOverview = new CCWin.SkinControl.SkinButton();
            this.btDetail = new CCWin.SkinControl.SkinButton();
            this.btMouse = new CCWin.SkinControl.SkinButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.picCopy = new System.Windows.Forms.PictureBox();
            this.btCDROM = new CCWin.SkinControl.SkinButton();
            this.btOthers = new CCWin.SkinControl.SkinButton();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();

            // device buttons
            this.btCPU.Location = new System.Drawing.Point(0, 0);
            this.btCPU.Name = "btCPU";
            this.btCPU.Text = "CPU";
            this.btCPU.Size = new System.Drawing.Size(150, 32);
            this.btCPU.TabIndex = 0;
            this.btCPU.Click += new System.EventHandler(this.btHardware_Click);
            this.btMemory.Location = new System.Drawing.Point(0, 38);
            this.btMemory.Name = "btMemory";
            this.btMemory.Text = "存储器";
            this.btMemory.Size = new System.Drawing.Size(150, 32);
            this.btMemory.TabIndex = 1;
            this.btMemory.Click += new System.EventHandler(this.btHardware_Click);
            this.btMonitor.Location = new System.Drawing.Point(0, 76);
            this.btMonitor.Name = "btMonitor";
            this.btMonitor.Text = "显示器";
            this.btMonitor.Size = new System.Drawing.Size(150, 32);
            this.btMonitor.TabIndex = 2;
            this.btMonitor.Click += new System.EventHandler(this.btHardware_Click);
            this.btMainborad.Location = new System.Drawing.Point(0, 114);
            this.btMainborad.Name = "btMainborad";
            this.btMainborad.Text = "主板";
            this.btMainborad.Size = new System.Drawing.Size(150, 32);
            this.btMainborad.TabIndex = 3;
            this.btMainborad.Click += new System.EventHandler(this.btHardware_Click);
            this.btVideo.Location = new System.Drawing.Point(0, 152);
            this.btVideo.Name = "btVideo";
            this.btVideo.Text = "视频设备";
            this.btVideo.Size = new System.Drawing.Size(150, 32);
            this.btVideo.TabIndex = 4;
            this.btVideo.Click += new System.EventHandler(this.btHardware_Click);
            this.btNetwork.Location = new System.Drawing.Point(0, 190);
            this.btNetwork.Name = "btNetwork";
            this.btNetwork.Text = "网络设备";
            this.btNetwork.Size = new System.Drawing.Size(150, 32);
            this.btNetwork.TabIndex = 5;
            this.btNetwork.Click += new System.EventHandler(this.btHardware_Click);
            this.btDrive.Location = new System.Drawing.Point(0, 228);
            this.btDrive.Name = "btDrive";
            this.btDrive.Text = "磁盘驱动器";
            this.btDrive.Size = new System.Drawing.Size(150, 32);
            this.btDrive.TabIndex = 6;
            this.btDrive.Click += new System.EventHandler(this.btHardware_Click);
            this.btSound.Location = new System.Drawing.Point(0, 266);
            this.btSound.Name = "btSound";
            this.btSound.Text = "音频设备";
            this.btSound.Size = new System.Drawing.Size(150, 32);
            this.btSound.TabIndex = 7;
            this.btSound.Click += new System.EventHandler(this.btHardware_Click);
            this.btBattery.Location = new System.Drawing.Point(0, 304);
            this.btBattery.Name = "btBattery";
            this.btBattery.Text = "电池";
            this.btBattery.Size = new System.Drawing.Size(150, 32);
            this.btBattery.TabIndex = 8;
            this.btBattery.Click += new System.EventHandler(this.btHardware_Click);
            this.btMouse.Location = new System.Drawing.Point(0, 342);
            this.btMouse.Name = "btMouse";
            this.btMouse.Text = "鼠标和其他指针设备";
            this.btMouse.Size = new System.Drawing.Size(150, 32);
            this.btMouse.TabIndex = 9;
            this.btMouse.Click += new System.EventHandler(this.btHardware_Click);
            this.btCDROM.Location = new System.Drawing.Point(0, 380);
            this.btCDROM.Name = "btCDROM";
            this.btCDROM.Text = "光驱";
            this.btCDROM.Size = new System.Drawing.Size(150, 32);
            this.btCDROM.TabIndex = 10;
            this.btCDROM.Click += new System.EventHandler(this.btHardware_Click);
            this.btOthers.Location = new System.Drawing.Point(0, 418);
            this.btOthers.Name = "btOthers";
            this.btOthers.Size = new System.Drawing.Size(150, 32);
            this.btOthers.TabIndex = 11;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 495);
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.btCPU, this.btMemory, this.btMonitor, this.btMainborad, this.btVideo,
                this.btNetwork, this.btDrive, this.btSound, this.btBattery, this.btMouse,
                this.btCDROM, this.btOthers});

            // btOverview / btDetail
            this.btOverview.Location = new System.Drawing.Point(0, 0);
            this.btOverview.Name = "btOverview";
            this.btOverview.Size = new System.Drawing.Size(80, 28);
            this.btOverview.Text = "概述";
            this.btOverview.Click += new System.EventHandler(this.button_Click);
            this.btDetail.Location = new System.Drawing.Point(90, 0);
            this.btDetail.Name = "btDetail";
            this.btDetail.Size = new System.Drawing.Size(80, 28);
            this.btDetail.Text = "详细";
            this.btDetail.Click += new System.EventHandler(this.button_Click);
            this.panel3.Location = new System.Drawing.Point(175, 80);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(170, 28);
            this.panel3.Controls.Add(this.btOverview);
            this.panel3.Controls.Add(this.btDetail);

            // objectListView2
            this.olvColumn1.AspectName = "Name";
            this.olvColumn2.AspectName = "Value";
            this.objectListView2.Name = "objectListView2";
            this.objectListView2.View = System.Windows.Forms.View.Details;
            this.objectListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectListView2.FullRowSelect = true;
            this.objectListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.olvColumn1,
                this.olvColumn2});
            this.objectListView2.ContextMenuStrip = this.contextMenuCopy;
            this.objectListView2.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.objectListView2_FormatRow);
            this.objectListView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.objectListView2_MouseDown);
            this.panel2.Controls.Add(this.objectListView2);
            this.panel2.Location = new System.Drawing.Point(175, 120);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(460, 385);
            this.panel4.Location = new System.Drawing.Point(175, 120);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(460, 385);

            // title, category icon, brand logos and line
            this.picBoxLogo.Location = new System.Drawing.Point(175, 10);
            this.picBoxLogo.Name = "picBoxLogo";
            this.picBoxLogo.Size = new System.Drawing.Size(64, 64);
            this.picBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.lTitle.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold);
            this.lTitle.Location = new System.Drawing.Point(250, 30);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(150, 24);
            this.picBoxBrandLogo1.Location = new System.Drawing.Point(405, 10);
            this.picBoxBrandLogo1.Name = "picBoxBrandLogo1";
            this.picBoxBrandLogo1.Size = new System.Drawing.Size(52, 52);
            this.picBoxBrandLogo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxBrandLogo2.Location = new System.Drawing.Point(463, 10);
            this.picBoxBrandLogo2.Name = "picBoxBrandLogo2";
            this.picBoxBrandLogo2.Size = new System.Drawing.Size(52, 52);
            this.picBoxBrandLogo2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxBrandLogo3.Location = new System.Drawing.Point(521, 10);
            this.picBoxBrandLogo3.Name = "picBoxBrandLogo3";
            this.picBoxBrandLogo3.Size = new System.Drawing.Size(52, 52);
            this.picBoxBrandLogo3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxBrandLogo4.Location = new System.Drawing.Point(579, 10);
            this.picBoxBrandLogo4.Name = "picBoxBrandLogo4";
            this.picBoxBrandLogo4.Size = new System.Drawing.Size(52, 52);
            this.picBoxBrandLogo4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.skinLine1.Location = new System.Drawing.Point(175, 114);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(460, 1);

            // contextMenuCopy
            this.contextMenuCopy.Name = "contextMenuCopy";
            this.contextMenuCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.复制ToolStripMenuItem,
                this.复制全部ToolStripMenuItem});
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Text = "复制";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            this.复制全部ToolStripMenuItem.Name = "复制全部ToolStripMenuItem";
            this.复制全部ToolStripMenuItem.Text = "复制全部";
            this.复制全部ToolStripMenuItem.Click += new System.EventHandler(this.复制全部ToolStripMenuItem_Click);

            // picCopy
            this.picCopy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCopy.Location = new System.Drawing.Point(615, 84);
            this.picCopy.Name = "picCopy";
            this.picCopy.Size = new System.Drawing.Size(20, 20);
            this.toolTip1.SetToolTip(this.picCopy, "复制全部");
            this.picCopy.Click += new System.EventHandler(this.picCopy_Click);

            // timer1
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            // FrmMyHardware
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.panel1, this.panel2, this.skinLine1, this.picBoxBrandLogo1, this.picBoxLogo,
                this.lTitle, this.picBoxBrandLogo3, this.picBoxBrandLogo2, this.picBoxBrandLogo4,
                this.panel3, this.panel4, this.picCopy, this.pictureBox4});
            this.ClientSize = new System.Drawing.Size(655, 515);
            this.Name = "FrmMyHardware";
            this.Text = "我的硬件";
            this.Load += new System.EventHandler(this.FrmMyHardware_Load);
        }

        #endregion
    }
}
