/*
 * Starts the application. When the first argument is "Disabled", it hides the desk band and exits.
 * Otherwise it kills any DriverPkg.exe and writes a log line. If no other instance is running, it
 * starts the event helper and a foreground thread, creates the data tables, loads the
 * dictionaries, installs MsgFilter and runs FrmMain; when the form closes, it sets _shouldStop and
 * joins the thread. A second instance only shows a message box.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Principal;
using System.Linq;
using System.Threading;

namespace TestCSKin
{
    static class Program
    {
        #region 全局消息
        /// <summary>
        /// Must keep the same value as MY_MSG.MY_MSG_OPEN; MsgFilter casts this value to decide
        /// which message brings the main window back.
        /// </summary>
        public static uint MY_MSG_OPEN = 0x667;     //打开窗体
        #endregion
        #region Process
        /// <summary>
        /// 当前进程是否已运行 杀掉该进程，启动当前进程，或弹出消息
        /// </summary>
        /// <param name="instance">已运行的线程</param>
        private static void HandleRunningInstance(Process instance)
        {
            MessageBox.Show("程序已经在运行。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        public static volatile bool _shouldStop;
        [STAThread]
        private static void Main(string[] args)
        {
            #region 命令行参数

            if (args.Length > 0)
            {
                // Any first argument is stored in ImageState.Args before the check, so other code
                // can read it even when it is not "Disabled".
                ImageState.Args = args[0];
                if (ImageState.Args == "Disabled")
                {
                    DeskBandHelper.HideDeskband();
                    return;
                }
            }

            #endregion

            //To kill the process in window v6 blocked when it is destroied
            Helper.RUNCMD("taskkill /f /im DriverPkg.exe");

            Helper.AddDebugLog("Program Start-----");
             Process instance = Helper.RunningInstance();
            if (instance == null)
            {
                EventInfoHelper.Instance.Start(); 

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Thread MyThread = new Thread(new ThreadStart(ThreadLoop));//创建一个线程Thread
                // Because IsBackground is false, this thread could keep the process alive after
                // the form closes, so after Run returns Main sets _shouldStop and waits for it
                // with Join.
                MyThread.IsBackground = false;
                MyThread.Start();
                SensorSDK.CreateDataTable();//创建DataTable
                MyHardwareDetail.CreateDataTable();
                Dict.LoadAllItemDict();//加载默认Key值和中文字典

                Application.AddMessageFilter(new MsgFilter());
                Application.Run(new FrmMain());
                _shouldStop = true;
                MyThread.Join();

            }
            else
            {
                HandleRunningInstance(instance);
            }
        }

        public static void ThreadLoop()
        {
   
        }
    }
}
