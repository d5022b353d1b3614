/*
 * Holds window message numbers as static readonly fields: custom ones, standard Windows values for
 * ending a session and for a colorization change, and the taskbar-created message, whose number is
 * assigned at run time.
 */
namespace TestCSKin.Model
{
    class MY_MSG
    {
        public static readonly uint MY_MSG_EXIT = 0x666;     //退出
        /// <summary>
        /// Has the same value as Program.MY_MSG_OPEN, which MsgFilter listens for, so the two must
        /// change together.
        /// </summary>
        public static readonly uint MY_MSG_OPEN = 0x667;     //打开窗体
        public static readonly uint MY_MSG_USERLOGINED = 0x669;     //已登录
        public static readonly uint MY_MSG_IS_LINGHTTHEME = 0x66A;     //光效主题
        public static readonly uint MY_MSG_MAINFORM_MIN = 0x671;  //弹出最小化
        public static readonly uint MY_MSG_MAINFORM_LEAVE = 0x672;  //长时间离开
        public static readonly uint WM_ENDSESSION = 0x0016;
        public static readonly uint WM_QUERYENDSESSION = 0x0011;
        public static readonly uint WM_TASKBAR_CREATED = User32API.RegisterWindowMessage("TaskbarCreated");   //任务栏创建消息（注册的消息，值在运行时分配）
        public static readonly uint WM_DWMCOLORIZATIONCOLORCHANGED = 0x0320;


    }
}
