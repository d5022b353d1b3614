/*
 * Shows a computer summary and a hardware summary as two name/value lists, together with live
 * temperature and fan readings. On Load it fills the header labels and both lists once from
 * SystemInfoDLL objects. It then covers the reading boxes with "加载中..." panels and starts
 * timerTemperature. The first tick calls LoadFirstTemperature, which marks readings equal to "0"
 * as 未知 and sets a flag for each, and it swaps the panels for the boxes. Each later tick calls
 * LoadTemperature, which refreshes only the readings that are not flagged. The shared right-click
 * menu and the two copy icons put Value-column text on the clipboard, then PopMessageCopy shows a
 * popup for one second.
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
    /// Its private fields carry the loading state that the Load handler, the tick handler and the
    /// two temperature methods share.
    /// </summary>
    public class FrmMyComputer : Form
    {
        /// <summary>
        /// Designer controls are built first. The data arrives later, in the Load handler, and the
        /// temperature readings arrive on the first timer tick.
        /// </summary>
        public FrmMyComputer()
        {
            InitializeComponent();

            SetStyles();
        }

        /// <summary>
        /// With OptimizedDoubleBuffer, AllPaintingInWmPaint and UserPaint set, the form paints its
        /// background and content during WM_PAINT into an off-screen buffer, so the once-a-second
        /// text updates flicker less.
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
        /// Load sets this to true, and the first tick clears it. That makes the swap from loading
        /// panels to reading boxes happen exactly once.
        /// </summary>
        private bool bIsLoading = false;
        /// <summary>
        /// LoadFirstTemperature sets this when the first CPU reading is "0". From then on, neither
        /// method writes the CPU box again. In LoadTemperature the same flag also stops updates of
        /// the fan-speed box.
        /// </summary>
        private bool bIsLoadOKCPU = false;
        /// <summary>
        /// Set on a first mainboard reading of "0". Once it is set, the mainboard box keeps 未知.
        /// </summary>
        private bool bIsLoadOKMainBorad = false;
        /// <summary>
        /// Set on a first video reading of "0". Once it is set, LoadTemperature no longer touches
        /// the video box.
        /// </summary>
        private bool bIsLoadOKVideo = false;
        /// <summary>
        /// Set on a first disk reading of "0". Once it is set, the disk box keeps 未知.
        /// </summary>
        private bool bIsLoadOKDriver = false;
        /// <summary>
        /// LoadTemperature does its whole refresh only while this is false. When it is true, ticks
        /// after the first change no reading.
        /// </summary>
        private bool bIsLoadOKAll = false;
        /// <summary>
        /// Counts timer ticks. Only the value 0 selects the first-pass method.
        /// </summary>
        private int  iShowTimes = 0;
        /// <summary>
        /// Holds the point of the last right-button press in either list, in that list's client
        /// coordinates.
        /// </summary>
        private Point m_MBRpt;
        private ObjectListView myObjectListView;

        /// <summary>
        /// Runs before the form is first shown, so the calls into SystemInfoDLL below finish before
        /// the window appears.
        /// </summary>
        private void FrmMyComputer_Load(object sender, EventArgs e)
        {
            //加载我的电脑基本信息
               
            bIsLoading = true;
            // The base info must come before the lists only as far as the order in which labels
            // and lists are filled. Both methods run their calls synchronously on the UI thread.
            LoadMyComputerBaseInfo();
            LoadMyComputerHardwareInfo();

            //加载硬件温度等信息      
            panelLoading1.Show();
            panelLoading2.Show();
            panelLoading3.Show();
            panelLoading4.Show();
            // Each loading panel has the same Location and Size as a reading box. For example,
            // panelLoadingCPU and txtTemperCPU both sit at 95,415 with size 90×21, so showing one
            // and hiding the other switches what the user sees.
            panelLoadingCPU.Show();
            panelLoadingCPUStatus.Show();

            // The reading boxes stay hidden until the first tick has written text into them. This
            // keeps empty boxes from appearing.
            txtTemperCPU.Hide();
            txtCPUFanSpeed.Hide();
            txtTemperDriver.Hide();
            txtTemperMainboard.Hide();         
            txtTemperVideo.Hide();

            // timerTemperature is a System.Windows.Forms.Timer with Interval 1000, so Tick runs on
            // the UI thread and the first readings arrive about one second after Load.
            timerTemperature.Start();
        }

        /// <summary>
        /// The first tick shows the first readings, each later tick refreshes them. Once values are
        /// shown, the loading panels give way to the reading boxes.
        /// </summary>
        private void timerTemperature_Tick(object sender, EventArgs e)
        {
            // Only the first pass can mark a reading as unknown. That is why the first tick takes
            // a different method from the later ones.
            if (iShowTimes == 0)
            {
                LoadFirstTemperature();
            }
            else
            {
                LoadTemperature();
            }
            // The counter rises only after the call returns. If Convert throws inside a load
            // method, the exception leaves Tick, iShowTimes stays 0 and the panels stay up, so the
            // next tick runs the first pass again.
            iShowTimes++;

            // Only Load sets this flag, and this block clears it, so the swap below runs once per
            // Load.
            if (bIsLoading)
            {
                panelLoading1.Hide();
                panelLoading2.Hide();
                panelLoading3.Hide();
                panelLoading4.Hide();
                panelLoadingCPU.Hide();
                panelLoadingCPUStatus.Hide();

                txtTemperCPU.Show();
                txtCPUFanSpeed.Show();
                txtTemperDriver.Show();
                txtTemperMainboard.Show();
                txtTemperVideo.Show();
                bIsLoading = false;
            }
        }


    

        /// <summary>
        /// Fills the three header labels and sets the same default picture into all four part
        /// boxes. This method and the list builder below both create a GetSystemInfo and a
        /// HardDrive of their own.
        /// </summary>
        private void LoadMyComputerBaseInfo()
        {
            SystemInfoDLL.GetSystemInfo siInfo = new SystemInfoDLL.GetSystemInfo();
            label1.Text=siInfo.GetWindowsVersion();

            // ToUpper is applied to the device ID, so the header shows it upper-cased. The list
            // row "ID" below does the same.
            label3.Text = siInfo.GetDeviceID().ToUpper();


            SystemInfoDLL.MyDevMgmtDLL.HardDrive hdDrive = new SystemInfoDLL.MyDevMgmtDLL.HardDrive();

            label2.Text = hdDrive.GetPCManu(true);


            // The path is built from the process's current working directory, not the executable's
            // folder, so it depends on where the program was started. Image.FromFile throws
            // FileNotFoundException if the file is absent, and it keeps the file open while the
            // image lives.
            picBoxMainboard.Image = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + @"/images/default.png");
            picBoxCPU.Image = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + @"/images/default.png");
            picBoxDrive.Image = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + @"/images/default.png");
            picBoxVideo.Image = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + @"/images/default.png");

        
        }

        /// <summary>
        /// Builds both lists from anonymous objects that have Name and Value properties. Each
        /// OLVColumn's AspectName ("Name" or "Value") makes ObjectListView read that property from
        /// every row object, so renaming either property would blank that column.
        /// </summary>
        private void LoadMyComputerHardwareInfo()
        {

            // An ArrayList holds the rows because anonymous types cannot be named in a typed list,
            // and SetObjects accepts any IEnumerable.
            ArrayList lstItemCom = new ArrayList();

   
            objectListView1.RowHeight = 24;
            objectListView1.BackColor = Color.WhiteSmoke;

            // Clearing removes the designer columns, including olvColumn7, olvColumn8 and
            // olvColumn11 on objectListView1. Each list then has exactly two columns, so
            // SubItems[1] is the Value cell, which the copy handlers rely on.
            objectListView1.Columns.Clear();
            objectListView2.Columns.Clear();


            // Widths 120 + 180 = 300 match the 300 px width the designer gives each list.
            OLVColumn colName = new OLVColumn();
            colName.Width = 120;
            colName.AspectName = "Name";

            OLVColumn colValue= new OLVColumn();
            colValue.Width = 180;
            colValue.AspectName = "Value";

            objectListView1.Columns.Add(colName);
            objectListView1.Columns.Add(colValue);

            // The designer columns are reused. They already carry AspectName Name/Value and widths
            // 120/180, the same as colName/colValue.
            objectListView2.Columns.Add(olvColumn1);
            objectListView2.Columns.Add(olvColumn2);
            
            // With no header row, the lists show only name/value pairs.
            objectListView1.HeaderStyle = ColumnHeaderStyle.None;
            // HideSelection true makes the selected row stop being highlighted in objectListView2
            // when that list loses focus. objectListView1 keeps its designer setting.
            objectListView2.HideSelection = true;

            objectListView2.HeaderStyle = ColumnHeaderStyle.None;

           


            #region 获取硬件信息

            // One object of each kind serves both lists, so several getters run twice.
            // GetFrontHardDiskTotal, GetLogicalDriveVolume, GetFrontMemVolume, GetFrontGPU,
            // GetFrontMonitorManu and GetFrontNetWorkCard are each called once per list.
            SystemInfoDLL.GetSystemInfo clsGetSystemInfo = new SystemInfoDLL.GetSystemInfo();

            SystemInfoDLL.MyDevMgmtDLL.HardDrive hd = new SystemInfoDLL.MyDevMgmtDLL.HardDrive(); //硬盘
            SystemInfoDLL.MyDevMgmtDLL.LogicalDrive logicaldrive = new SystemInfoDLL.MyDevMgmtDLL.LogicalDrive();//分区

            SystemInfoDLL.MyDevMgmtDLL.Memory memory = new SystemInfoDLL.MyDevMgmtDLL.Memory();//内存
            SystemInfoDLL.MyDevMgmtDLL.Monitor monitor = new SystemInfoDLL.MyDevMgmtDLL.Monitor();//显示器

            SystemInfoDLL.MyDevMgmtDLL.CentreProcessUnit cpu = new SystemInfoDLL.MyDevMgmtDLL.CentreProcessUnit(); //处理器cpu
            SystemInfoDLL.MyDevMgmtDLL.NetWorkCard nwcard = new SystemInfoDLL.MyDevMgmtDLL.NetWorkCard();//网卡
            SystemInfoDLL.MyDevMgmtDLL.BIOS bios = new SystemInfoDLL.MyDevMgmtDLL.BIOS();//BIOS
            SystemInfoDLL.MyDevMgmtDLL.BaseBoard baseboard = new SystemInfoDLL.MyDevMgmtDLL.BaseBoard();//主板
            SystemInfoDLL.MyDevMgmtDLL.SiJi sj=new SystemInfoDLL.MyDevMgmtDLL.SiJi();//远程桌面


            #region 计算机概述

            
            // Rows appear in the order they are added, so the order of these blocks is the display
            // order.
            var myComputerItem1 = new
            {               
                Name = "名称",
                Value=clsGetSystemInfo.GetPCName(),

            };
            lstItemCom.Add(myComputerItem1);

            var myComputerItem11 = new
            {              
                Name = "主板",
                Value=hd.GetPCManu() + hd.GetPCMode() + "   " + baseboard.Manufacturer,

            };
            lstItemCom.Add(myComputerItem11);


            var myComputerItem12 = new
            {             
                Name = "磁盘",
                Value= hd.GetFrontHardDiskTotal(),

            };
            lstItemCom.Add(myComputerItem12);


            var myComputerItem13 = new
            {             
                Name = "分区",
                Value=logicaldrive.GetLogicalDriveVolume(),

            };
            lstItemCom.Add(myComputerItem13);


            var myComputerItem14 = new
            {              
                Name = "内存",
                Value=memory.GetFrontMemVolume(),
            };
            lstItemCom.Add(myComputerItem14);



            var myComputerItem15 = new
            {               
                Name = "显卡",
                Value=monitor.GetFrontGPU(),
            };
            lstItemCom.Add(myComputerItem15);

            var myComputerItem16 = new
            {              
                Name = "显示器",
                Value=monitor.GetFrontMonitorManu(),
            };
            lstItemCom.Add(myComputerItem16);

          
            var myComputerItem2 = new
            {               
                Name = "操作系统",
                Value=clsGetSystemInfo.GetWindowsVersion(),
            };
            lstItemCom.Add(myComputerItem2);


            // IsRemoteDesktopSupport may be called twice. A result of 1 gives 已启用, and every other
            // result, 0 included, gives 已关闭.
            string strRemoteStatus = string.Empty;
            if (sj.IsRemoteDesktopSupport() == 1)
            {
                strRemoteStatus = "已启用";
            }
            else if (sj.IsRemoteDesktopSupport() == 0)
            {
                strRemoteStatus = "已关闭";
            }
            else 
            {
                strRemoteStatus = "已关闭";
            }

            var myComputerItem3 = new
            {                
                Name = "远程桌面",
                Value=strRemoteStatus,
            };
            lstItemCom.Add(myComputerItem3);

            // This row always shows the fixed text 未知, because nothing here queries a value for
            // it.
            var myComputerItem31 = new
            {                
                Name = "信创适应性",
                Value="未知",
            };
            lstItemCom.Add(myComputerItem31);

            var myComputerItem4 = new
            {               
                Name = "ID",
                Value = clsGetSystemInfo.GetDeviceID().ToUpper(),
            };
            lstItemCom.Add(myComputerItem4);


            var myComputerItem5 = new
            {                
                Name = "网卡",
                Value=nwcard.GetFrontNetWorkCard(),

            };
            lstItemCom.Add(myComputerItem5);


            var myComputerItem6 = new
            {               
                Name = "BIOS版本",
                Value=bios.BIOSMajorMinorVersion
            };
            lstItemCom.Add(myComputerItem6);
            // SetObjects replaces everything in objectListView1 with these rows. It is called only
            // from Load, so the list is never refreshed afterwards.
            objectListView1.SetObjects(lstItemCom);
             #endregion



            #region 硬件概述
            // The second list shows baseboard.Manufacturer alone as 主板 and adds a CPU row from
            // cpu.GetFrontCPU(). It has no operating system, remote desktop, ID or BIOS rows.
            ArrayList lstItemHard = new ArrayList();
           

            var myHardwareItem1 = new
            {               
                Name = "主板",
                Value=baseboard.Manufacturer,

            };
            lstItemHard.Add(myHardwareItem1);

            var myHardwareItem2 = new
             {               
                Name = "CPU",
                Value=  cpu.GetFrontCPU(),

            };
            lstItemHard.Add(myHardwareItem2);


            var myHardwareItem3 = new
            {               
                Name = "磁盘",
                Value=hd.GetFrontHardDiskTotal(),

            };
            lstItemHard.Add(myHardwareItem3);

            var myHardwareItem4 = new
            {               
                Name = "分区",
                Value=logicaldrive.GetLogicalDriveVolume()
            };
            lstItemHard.Add(myHardwareItem4);





            var myHardwareItem5 = new
            {               
                Name = "内存",
                Value=memory.GetFrontMemVolume(),

            };
            lstItemHard.Add(myHardwareItem5);



            var myHardwareItem6 = new
            {              
                Name = "显卡",
                Value=monitor.GetFrontGPU(),

            };
            lstItemHard.Add(myHardwareItem6);

            var myHardwareItem7 = new
            {                
                Name ="显示器",
                Value=monitor.GetFrontMonitorManu(),

            };
            lstItemHard.Add(myHardwareItem7);

            var myHardwareItem8 = new
            {               
                Name = "网卡",
                Value=nwcard.GetFrontNetWorkCard(),

            };
            lstItemHard.Add(myHardwareItem8);

            objectListView2.SetObjects(lstItemHard);
            
            #endregion



            #endregion



        }

        /// <summary>
        /// Refresh pass for the readings. The whole body runs only while bIsLoadOKAll is false.
        /// Convert.ToInt16 throws FormatException on non-numeric text and OverflowException outside
        /// -32768..32767, and a null string becomes 0. For example, "45" shows as "45 ℃". A reading
        /// that the first pass found unknown ("0") keeps 未知, as its flag is then set.
        /// </summary>
        private void LoadTemperature()
        {




            #region 获取温度

            if (!bIsLoadOKAll)
            {
                //加载取得的温度


                string strTemperatureCPU;
                string strFanSpeed;
                string strTemperMainboard;
                string strTemperDriver;
                string strTemperVideo;
                // All five getters are called on every tick, even for readings whose flags already
                // freeze their boxes.
                strTemperatureCPU = readCpuTemperature.GetCPUTemperatureData();
                strFanSpeed = readCpuTemperature.GetCPUSpeedData();
                strTemperMainboard = readCpuTemperature.GetMainboardTemperatureData();
                strTemperDriver = readCpuTemperature.GetDiskTemperatureData();
                strTemperVideo = readCpuTemperature.GetVideoTemperatureData();

                if (!bIsLoadOKCPU)
                {
                    // Int16 here differs from the Int32 in the first pass. A reading such as
                    // "40000" shows on the first tick but throws OverflowException on every later
                    // one.
                    txtTemperCPU.Text = Convert.ToInt16(strTemperatureCPU) + " ℃";

                    // The fan text is shown exactly as returned, with " rpm" appended. It changes
                    // only while the CPU flag is false, so a CPU temperature marked unknown also
                    // freezes the fan box.
                    txtCPUFanSpeed.Text = strFanSpeed + " rpm"; //风扇转速
                }

                if (!bIsLoadOKMainBorad)
                {
                    // Only the first pass tests for "0". A later "0" here converts to 0 and shows
                    // "0 ℃" instead of 未知.
                    txtTemperMainboard.Text = Convert.ToInt16(strTemperMainboard) + " ℃";
                }

                if (!bIsLoadOKDriver)
                {
                    txtTemperDriver.Text = Convert.ToInt16(strTemperDriver) + " ℃";
                }

                if (!bIsLoadOKVideo)
                {
                    // Video alone re-checks "0" on every tick, without setting its flag. A "0"
                    // shows 未知 and a later non-zero reading replaces it again. For example, "0"
                    // then "52" gives 未知, then "52 ℃".
                    if (!string.Equals(strTemperVideo, "0"))
                    {
                        txtTemperVideo.Text = Convert.ToInt16(strTemperVideo) + " ℃";
                    }
                    else if (string.Equals(strTemperVideo, "0"))
                    {
                        txtTemperVideo.Text = "未知 ";
                    }
                }


            }

            #endregion
        }



        /// <summary>
        /// Runs once, on the first tick. Any reading equal to "0" is shown as 未知, and its flag is
        /// set so that LoadTemperature leaves that box alone.
        /// </summary>
        private void LoadFirstTemperature()
        {
         

            #region 获取温度


            string strTemperatureCPU;
            strTemperatureCPU = readCpuTemperature.GetCPUTemperatureData();

            string strFanSpeed;
            strFanSpeed = readCpuTemperature.GetCPUSpeedData();

            string strTemperMainboard;
            strTemperMainboard = readCpuTemperature.GetMainboardTemperatureData();

            string strTemperDriver;
            strTemperDriver = readCpuTemperature.GetDiskTemperatureData();

            string strTemperVideo;
            strTemperVideo = readCpuTemperature.GetVideoTemperatureData();


            // CPU, mainboard, disk and video are read a second time just before use, so the values
            // tested are the second reads. Only the fan speed uses its first read.
            strTemperatureCPU = readCpuTemperature.GetCPUTemperatureData();
            if (!bIsLoadOKCPU)
            {
                if (!string.Equals(strTemperatureCPU, "0"))
                {
                    // Convert.ToInt32 throws FormatException on text that is not an integer, such
                    // as "45.5". For example, "45" becomes "45 ℃".
                    txtTemperCPU.Text = Convert.ToInt32(strTemperatureCPU) + " ℃";
                }
                else if (string.Equals(strTemperatureCPU, "0"))
                {
                    if (string.Equals(strTemperatureCPU, "0"))
                    {
                        // The trailing space in "未知 " is part of the shown text. Setting the flag
                        // makes every later tick skip this box.
                        txtTemperCPU.Text = "未知 ";
                        bIsLoadOKCPU = true;
                    }
                }
            }

  

            // Not gated by any flag. Both branches write the same text, so a fan speed of "0"
            // shows "0 rpm", not 未知.
            if (!string.Equals(strFanSpeed, "0"))
            {
                txtCPUFanSpeed.Text = strFanSpeed + " rpm";//风扇转速               
            }
            else if (string.Equals(strFanSpeed, "0"))
            {
                txtCPUFanSpeed.Text = strFanSpeed + " rpm";
            }


            strTemperMainboard = readCpuTemperature.GetMainboardTemperatureData();
            if (!bIsLoadOKMainBorad)
            {
                if (!string.Equals(strTemperMainboard, "0"))
                {
                    txtTemperMainboard.Text = Convert.ToInt32(strTemperMainboard) + " ℃";
                }
                else if (string.Equals(strTemperMainboard, "0"))
                {
                    if (string.Equals(strTemperMainboard, "0"))
                    {
                        txtTemperMainboard.Text = "未知 ";
                        bIsLoadOKMainBorad = true;
                    }
                }
            }

            strTemperDriver = readCpuTemperature.GetDiskTemperatureData();
            if (!bIsLoadOKDriver)
            {
                if (!string.Equals(strTemperDriver, "0"))
                {
                    txtTemperDriver.Text = Convert.ToInt32(strTemperDriver) + " ℃";
                }
                else if (string.Equals(strTemperDriver, "0"))
                {
                    if (string.Equals(strTemperDriver, "0"))
                    {
                        txtTemperDriver.Text = "未知 ";
                        bIsLoadOKDriver = true;
                    }
                }
            }

            strTemperVideo = readCpuTemperature.GetVideoTemperatureData();
            if (!bIsLoadOKVideo)
            {
                if (!string.Equals(strTemperVideo, "0"))
                {
                    txtTemperVideo.Text = Convert.ToInt32(strTemperVideo) + " ℃";
                }
                else if (string.Equals(strTemperVideo, "0"))
                {
                    if (string.Equals(strTemperVideo, "0"))
                    {
                        txtTemperVideo.Text = "未知 ";
                        bIsLoadOKVideo = true;

                    }
                }
            }
            #endregion
        }



        #region 右键菜单复制列表框中的行

        /// <summary>
        /// Keeps the point of a right-button press in this list before the context menu opens.
        /// </summary>
        private void objectListView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                this.m_MBRpt = new Point(e.X, e.Y);
        }

        private void objectListView2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                this.m_MBRpt = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Copies the Value cell (SubItems[1]) of the first selected row of the list the shared menu
        /// was opened on. With no selection, nothing is copied and no popup appears.
        /// </summary>
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both lists use the same contextMenuCopy, so SourceControl tells which list opened
            // it. The cast to ListView works because ObjectListView derives from ListView.
            ListView myListView = (ListView)contextMenuCopy.SourceControl;

            if (myListView.SelectedItems.Count > 0)
            {
                String s = myListView.SelectedItems[0].SubItems[1].Text;
                Clipboard.SetDataObject(s);
                PopMessageCopy();
            }

        }

        /// <summary>
        /// Copies every row of whichever list opened the menu, through the same helper as the copy
        /// icons.
        /// </summary>
        private void 复制全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Copy2Clipboard((ListView)contextMenuCopy.SourceControl);
        }


        /// <summary>
        /// Appends each row's SubItems[1] text followed by "    ".PadLeft(8), which is eight
        /// spaces. Rows "A" and "B" give "A" plus 8 spaces plus "B" plus 8 spaces. With no rows,
        /// strItem stays null, Clipboard.SetDataObject throws ArgumentNullException, and the popup
        /// is not reached.
        /// </summary>
        private void Copy2Clipboard(ListView myObjectListView)
        {
            string strItem = null;


            for (int i = 0; i < myObjectListView.Items.Count; i++)
            {

                strItem += myObjectListView.Items[i].SubItems[1].Text + "    ".PadLeft(8);
            }

            // Passing true keeps the data on the clipboard after the application exits.
            Clipboard.SetDataObject(strItem,true);
           
            PopMessageCopy();
        }
        #endregion
        #region 复制

        /// <summary>
        /// The icon above the computer summary copies all of objectListView1 with the same format
        /// as 复制全部.
        /// </summary>
        private void picCopyMyComputer_Click(object sender, EventArgs e)
        {
            Copy2Clipboard(objectListView1);
        }

        /// <summary>
        /// The icon above the hardware summary copies all of objectListView2.
        /// </summary>
        private void picCopyMyHardware_Click(object sender, EventArgs e)
        {
            Copy2Clipboard(objectListView2);
        }

        #endregion



        #region 弹出消息框

        /// <summary>
        /// Confirmation popup. A new PictureBox with its image, position and border is shown at
        /// once; when the one-shot timer fires 1000 ms later, it is removed and released with its
        /// image and the timer.
        /// </summary>
        private void PopMessageCopy()
        {
            //定时器（计时器）
            System.Timers.Timer clsTimer = new System.Timers.Timer();

            //每次触发Elapsed事件的时间间隔（单位：毫秒）,这时是1秒
            clsTimer.Interval = 1000;
            // SynchronizingObject = this makes Elapsed run on the form's UI thread through Invoke,
            // which the handler needs because it removes a control from this.Controls.
            clsTimer.SynchronizingObject = this;

            //Elapsed是System.Timers.Timer特有的一个事件,这是定时器的工作方法
            PictureBox pictureBoxPopMsg = new PictureBox();
            // Each call adds a new box. Quick repeated copies therefore stack several popups, and
            // each one is removed by its own timer.
            this.Controls.Add(pictureBoxPopMsg);

            pictureBoxPopMsg.Parent = this;//注意一定要设置该控件的Parent为当前窗体
            // copy_info.png is looked up in the root of the working directory, not in its images
            // folder.
            pictureBoxPopMsg.Image = Image.FromFile(Directory.GetCurrentDirectory() + @"/copy_info.png");
            // The x position follows the form's outer width. A form 700 px wide puts the popup at
            // 405,113.
            pictureBoxPopMsg.Location = new System.Drawing.Point(this.Width - 295, 113);
            pictureBoxPopMsg.BorderStyle = BorderStyle.FixedSingle;
            pictureBoxPopMsg.Visible = true;
            pictureBoxPopMsg.Visible = true;
     
            pictureBoxPopMsg.BringToFront();

            clsTimer.Elapsed += delegate(System.Object obj, System.Timers.ElapsedEventArgs eventArg)
            {
                //一秒后收起提示
                this.Controls.Remove(pictureBoxPopMsg);
                // An Image from FromFile keeps copy_info.png open until it is disposed, so it is
                // released here together with the box and the timer.
                pictureBoxPopMsg.Image.Dispose();
                pictureBoxPopMsg.Dispose();
                clsTimer.Dispose();
            };
          
            // AutoReset false makes Elapsed fire only once. Enabling the timer after the handler
            // is attached ensures the first and only firing is handled.
            clsTimer.AutoReset = false;
            clsTimer.Enabled = true;        
           
        }

        #endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// The designer gives this list three columns, olvColumn7, olvColumn8 and olvColumn11,
        /// which LoadMyComputerHardwareInfo clears and replaces with two.
        /// </summary>
        private BrightIdeasSoftware.ObjectListView objectListView1;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private BrightIdeasSoftware.OLVColumn olvColumn11;
        private BrightIdeasSoftware.ObjectListView objectListView2;
        /// <summary>
        /// olvColumn1 and olvColumn2 are cleared from objectListView2 and then added back as its
        /// only two columns.
        /// </summary>
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private CCWin.SkinControl.SkinLine skinLine1;
        private CCWin.SkinControl.SkinLine skinLine2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox picBoxCPU;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lTemperStatusCPU;
        private System.Windows.Forms.PictureBox picBoxVideo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox picBoxDrive;
        private System.Windows.Forms.PictureBox picBoxMainboard;
        private System.Windows.Forms.Label lSpeedStatusCPU;
        private System.Windows.Forms.Label lTemperStatusDriver;
        private System.Windows.Forms.Label lTemperStatusMainboard;
        private System.Windows.Forms.Label lTemperStatusVideo;
        private System.Windows.Forms.TextBox txtTemperVideo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtTemperCPU;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtCPUFanSpeed;
        private System.Windows.Forms.TextBox txtTemperDriver;
        private System.Windows.Forms.TextBox txtTemperMainboard;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panelLoading1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panelCPUFans;
        private System.Windows.Forms.Panel panelLoading3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panelLoading2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panelLoadingCPU;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panelLoadingCPUStatus;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panelDriveTemp;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panelVideoTemp;
        private System.Windows.Forms.Panel panelMainboardTemp;
        private System.Windows.Forms.Panel panelLoading4;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// This one menu is attached to both lists, which is why its handlers read SourceControl.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制全部ToolStripMenuItem;
        private System.Windows.Forms.PictureBox picCopyMyHardware;
        private System.Windows.Forms.PictureBox picCopyMyComputer;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Created with this.components, so disposing the form's components also disposes this
        /// timer.
        /// </summary>
        private System.Windows.Forms.Timer timerTemperature;

        /// <summary>
        /// components holds the context menu, the tooltip and timerTemperature, so disposing it
        /// stops further ticks after the form closes.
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
        /// Lays out three bands: the header from y 15 to 95, the two lists from y 106 to 376, and
        /// the readings from y 386 on. It wires Load, the timer Tick, the list MouseDown handlers,
        /// the two menu items and the two copy icons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.objectListView1 = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn11 = new BrightIdeasSoftware.OLVColumn();
            this.objectListView2 = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.skinLine2 = new CCWin.SkinControl.SkinLine();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.picBoxCPU = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lTemperStatusCPU = new System.Windows.Forms.Label();
            this.picBoxVideo = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.picBoxDrive = new System.Windows.Forms.PictureBox();
            this.picBoxMainboard = new System.Windows.Forms.PictureBox();
            this.lSpeedStatusCPU = new System.Windows.Forms.Label();
            this.lTemperStatusDriver = new System.Windows.Forms.Label();
            this.lTemperStatusMainboard = new System.Windows.Forms.Label();
            this.lTemperStatusVideo = new System.Windows.Forms.Label();
            this.txtTemperVideo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtTemperCPU = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCPUFanSpeed = new System.Windows.Forms.TextBox();
            this.txtTemperDriver = new System.Windows.Forms.TextBox();
            this.txtTemperMainboard = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panelLoading1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panelCPUFans = new System.Windows.Forms.Panel();
            this.panelLoading3 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panelLoading2 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.panelLoadingCPU = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panelLoadingCPUStatus = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panelDriveTemp = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelVideoTemp = new System.Windows.Forms.Panel();
            this.panelMainboardTemp = new System.Windows.Forms.Panel();
            this.panelLoading4 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.contextMenuCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.picCopyMyHardware = new System.Windows.Forms.PictureBox();
            this.picCopyMyComputer = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerTemperature = new System.Windows.Forms.Timer(this.components);

            // header: system, maker, device ID and the four part pictures
            this.pictureBox1.Location = new System.Drawing.Point(20, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.label1.Location = new System.Drawing.Point(100, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 20);
            this.label2.Location = new System.Drawing.Point(100, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 20);
            this.label3.Location = new System.Drawing.Point(100, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(300, 20);
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Location = new System.Drawing.Point(405, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 70);
            this.picBoxMainboard.Location = new System.Drawing.Point(415, 15);
            this.picBoxMainboard.Name = "picBoxMainboard";
            this.picBoxMainboard.Size = new System.Drawing.Size(48, 48);
            this.picBoxMainboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxCPU.Location = new System.Drawing.Point(470, 15);
            this.picBoxCPU.Name = "picBoxCPU";
            this.picBoxCPU.Size = new System.Drawing.Size(48, 48);
            this.picBoxCPU.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxDrive.Location = new System.Drawing.Point(525, 15);
            this.picBoxDrive.Name = "picBoxDrive";
            this.picBoxDrive.Size = new System.Drawing.Size(48, 48);
            this.picBoxDrive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxVideo.Location = new System.Drawing.Point(580, 15);
            this.picBoxVideo.Name = "picBoxVideo";
            this.picBoxVideo.Size = new System.Drawing.Size(48, 48);
            this.picBoxVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label8.Location = new System.Drawing.Point(415, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 16);
            this.label8.Text = "主板";
            this.label9.Location = new System.Drawing.Point(470, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 16);
            this.label9.Text = "CPU";
            this.label10.Location = new System.Drawing.Point(525, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 16);
            this.label10.Text = "硬盘";
            this.label11.Location = new System.Drawing.Point(580, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 16);
            this.label11.Text = "显卡";
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Location = new System.Drawing.Point(20, 95);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(615, 1);

            // list titles, copy icons and lines
            this.pictureBox2.Location = new System.Drawing.Point(20, 106);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.label17.Location = new System.Drawing.Point(40, 106);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 18);
            this.label17.Text = "计算机概述";
            this.picCopyMyComputer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCopyMyComputer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCopyMyComputer.Location = new System.Drawing.Point(300, 104);
            this.picCopyMyComputer.Size = new System.Drawing.Size(20, 20);
            this.toolTip1.SetToolTip(this.picCopyMyComputer, "复制");
            this.skinLine1.Location = new System.Drawing.Point(20, 128);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(300, 1);
            this.pictureBox7.Location = new System.Drawing.Point(335, 106);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(16, 16);
            this.label5.Location = new System.Drawing.Point(355, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 18);
            this.label5.Text = "硬件概述";
            this.picCopyMyHardware.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCopyMyHardware.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCopyMyHardware.Location = new System.Drawing.Point(615, 104);
            this.picCopyMyHardware.Size = new System.Drawing.Size(20, 20);
            this.toolTip1.SetToolTip(this.picCopyMyHardware, "复制");
            this.skinLine2.Location = new System.Drawing.Point(335, 128);
            this.skinLine2.Name = "skinLine2";
            this.skinLine2.Size = new System.Drawing.Size(300, 1);
            this.panel3.BackColor = System.Drawing.Color.LightGray;
            this.panel3.Location = new System.Drawing.Point(327, 106);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 270);
            this.objectListView1.Location = new System.Drawing.Point(20, 134);
            this.objectListView1.Size = new System.Drawing.Size(300, 242);
            this.objectListView1.TabIndex = 0;
            this.objectListView2.Location = new System.Drawing.Point(335, 134);
            this.objectListView2.Size = new System.Drawing.Size(300, 242);
            this.objectListView2.TabIndex = 1;

            // readings: caption, loading panel and reading box in one place, status label, status panel
            this.panel4.BackColor = System.Drawing.Color.LightGray;
            this.panel4.Location = new System.Drawing.Point(20, 386);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(615, 1);
            this.label4.Location = new System.Drawing.Point(20, 392);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 18);
            this.label4.Text = "温度和风扇";
            this.label16.Location = new System.Drawing.Point(20, 418);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 20);
            this.label16.Text = "CPU温度";
            this.txtTemperCPU.Location = new System.Drawing.Point(95, 415);
            this.txtTemperCPU.Name = "txtTemperCPU";
            this.txtTemperCPU.ReadOnly = true;
            this.txtTemperCPU.Size = new System.Drawing.Size(90, 21);
            this.panelLoadingCPU.Location = new System.Drawing.Point(95, 415);
            this.panelLoadingCPU.Name = "panelLoadingCPU";
            this.panelLoadingCPU.Size = new System.Drawing.Size(90, 21);
            this.lTemperStatusCPU.Location = new System.Drawing.Point(190, 418);
            this.lTemperStatusCPU.Name = "lTemperStatusCPU";
            this.lTemperStatusCPU.Size = new System.Drawing.Size(60, 20);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(255, 418);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(16, 16);
            this.label18.Location = new System.Drawing.Point(20, 448);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 20);
            this.label18.Text = "CPU风扇";
            this.txtCPUFanSpeed.Location = new System.Drawing.Point(95, 445);
            this.txtCPUFanSpeed.Name = "txtCPUFanSpeed";
            this.txtCPUFanSpeed.ReadOnly = true;
            this.txtCPUFanSpeed.Size = new System.Drawing.Size(90, 21);
            this.panelLoadingCPUStatus.Location = new System.Drawing.Point(95, 445);
            this.panelLoadingCPUStatus.Name = "panelLoadingCPUStatus";
            this.panelLoadingCPUStatus.Size = new System.Drawing.Size(90, 21);
            this.lSpeedStatusCPU.Location = new System.Drawing.Point(190, 448);
            this.lSpeedStatusCPU.Name = "lSpeedStatusCPU";
            this.lSpeedStatusCPU.Size = new System.Drawing.Size(60, 20);
            this.panelCPUFans.Location = new System.Drawing.Point(255, 448);
            this.panelCPUFans.Name = "panelCPUFans";
            this.panelCPUFans.Size = new System.Drawing.Size(16, 16);
            this.label19.Location = new System.Drawing.Point(20, 478);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 20);
            this.label19.Text = "主板温度";
            this.txtTemperMainboard.Location = new System.Drawing.Point(95, 475);
            this.txtTemperMainboard.Name = "txtTemperMainboard";
            this.txtTemperMainboard.ReadOnly = true;
            this.txtTemperMainboard.Size = new System.Drawing.Size(90, 21);
            this.panelLoading1.Location = new System.Drawing.Point(95, 475);
            this.panelLoading1.Name = "panelLoading1";
            this.panelLoading1.Size = new System.Drawing.Size(90, 21);
            this.lTemperStatusMainboard.Location = new System.Drawing.Point(190, 478);
            this.lTemperStatusMainboard.Name = "lTemperStatusMainboard";
            this.lTemperStatusMainboard.Size = new System.Drawing.Size(60, 20);
            this.panelMainboardTemp.Location = new System.Drawing.Point(255, 478);
            this.panelMainboardTemp.Name = "panelMainboardTemp";
            this.panelMainboardTemp.Size = new System.Drawing.Size(16, 16);
            this.label20.Location = new System.Drawing.Point(335, 418);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 20);
            this.label20.Text = "硬盘温度";
            this.txtTemperDriver.Location = new System.Drawing.Point(410, 415);
            this.txtTemperDriver.Name = "txtTemperDriver";
            this.txtTemperDriver.ReadOnly = true;
            this.txtTemperDriver.Size = new System.Drawing.Size(90, 21);
            this.panelLoading2.Location = new System.Drawing.Point(410, 415);
            this.panelLoading2.Name = "panelLoading2";
            this.panelLoading2.Size = new System.Drawing.Size(90, 21);
            this.lTemperStatusDriver.Location = new System.Drawing.Point(505, 418);
            this.lTemperStatusDriver.Name = "lTemperStatusDriver";
            this.lTemperStatusDriver.Size = new System.Drawing.Size(60, 20);
            this.panelDriveTemp.Location = new System.Drawing.Point(570, 418);
            this.panelDriveTemp.Name = "panelDriveTemp";
            this.panelDriveTemp.Size = new System.Drawing.Size(16, 16);
            this.label21.Location = new System.Drawing.Point(335, 448);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 20);
            this.label21.Text = "显卡温度";
            this.txtTemperVideo.Location = new System.Drawing.Point(410, 445);
            this.txtTemperVideo.Name = "txtTemperVideo";
            this.txtTemperVideo.ReadOnly = true;
            this.txtTemperVideo.Size = new System.Drawing.Size(90, 21);
            this.panelLoading3.Location = new System.Drawing.Point(410, 445);
            this.panelLoading3.Name = "panelLoading3";
            this.panelLoading3.Size = new System.Drawing.Size(90, 21);
            this.lTemperStatusVideo.Location = new System.Drawing.Point(505, 448);
            this.lTemperStatusVideo.Name = "lTemperStatusVideo";
            this.lTemperStatusVideo.Size = new System.Drawing.Size(60, 20);
            this.panelVideoTemp.Location = new System.Drawing.Point(570, 448);
            this.panelVideoTemp.Name = "panelVideoTemp";
            this.panelVideoTemp.Size = new System.Drawing.Size(16, 16);
            this.panelLoading4.Location = new System.Drawing.Point(410, 475);
            this.panelLoading4.Name = "panelLoading4";
            this.panelLoading4.Size = new System.Drawing.Size(90, 21);
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Text = "加载中...";
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Text = "加载中...";
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Text = "加载中...";
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Text = "加载中...";
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Text = "加载中...";
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Text = "加载中...";

            // timerTemperature
            this.timerTemperature.Interval = 1000;
            this.timerTemperature.Tick += new System.EventHandler(this.timerTemperature_Tick);

            // objectListView1
            this.objectListView1.Name = "objectListView1";
            this.objectListView1.View = System.Windows.Forms.View.Details;
            this.objectListView1.FullRowSelect = true;
            this.objectListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.olvColumn7,
                this.olvColumn8,
                this.olvColumn11});
            this.objectListView1.ContextMenuStrip = this.contextMenuCopy;
            this.objectListView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.objectListView1_MouseDown);

            // objectListView2
            this.olvColumn1.AspectName = "Name";
            this.olvColumn1.Width = 120;
            this.olvColumn2.AspectName = "Value";
            this.olvColumn2.Width = 180;
            this.objectListView2.Name = "objectListView2";
            this.objectListView2.View = System.Windows.Forms.View.Details;
            this.objectListView2.FullRowSelect = true;
            this.objectListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.olvColumn1,
                this.olvColumn2});
            this.objectListView2.ContextMenuStrip = this.contextMenuCopy;
            this.objectListView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.objectListView2_MouseDown);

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

            // picCopyMyComputer / picCopyMyHardware
            this.picCopyMyComputer.Name = "picCopyMyComputer";
            this.picCopyMyComputer.Click += new System.EventHandler(this.picCopyMyComputer_Click);
            this.picCopyMyHardware.Name = "picCopyMyHardware";
            this.picCopyMyHardware.Click += new System.EventHandler(this.picCopyMyHardware_Click);

            // loading panels
            this.panelLoading1.Controls.Add(this.label6);
            this.panelLoading2.Controls.Add(this.label14);
            this.panelLoading3.Controls.Add(this.label15);
            this.panelLoading4.Controls.Add(this.label13);
            this.panelLoadingCPU.Controls.Add(this.label7);
            this.panelLoadingCPUStatus.Controls.Add(this.label12);

            // FrmMyComputer
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.pictureBox1, this.panel2, this.panel3, this.pictureBox2,
                this.label17, this.panel4, this.objectListView1, this.objectListView2,
                this.skinLine1, this.skinLine2, this.panel1, this.label3, this.label2,
                this.picBoxCPU, this.label4, this.label5, this.lTemperStatusCPU, this.picBoxVideo,
                this.label11, this.label10, this.label9, this.label8, this.pictureBox7,
                this.picBoxDrive, this.picBoxMainboard, this.lSpeedStatusCPU, this.lTemperStatusDriver,
                this.lTemperStatusMainboard, this.lTemperStatusVideo, this.txtTemperVideo, this.label16,
                this.txtTemperCPU, this.label18, this.txtCPUFanSpeed, this.txtTemperDriver,
                this.txtTemperMainboard, this.label21, this.label20, this.label19,
                this.panelLoading1, this.panelCPUFans, this.panelLoading3, this.panelLoading2,
                this.panelLoadingCPU, this.panelLoadingCPUStatus, this.panelDriveTemp,
                this.flowLayoutPanel1, this.panelVideoTemp, this.panelMainboardTemp, this.panelLoading4,
                this.picCopyMyHardware, this.picCopyMyComputer});
            this.ClientSize = new System.Drawing.Size(655, 515);
            this.Name = "FrmMyComputer";
            this.Text = "我的电脑";
            this.Load += new System.EventHandler(this.FrmMyComputer_Load);
        }

        #endregion
    }
}
