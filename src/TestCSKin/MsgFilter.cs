using System.Diagnostics;
using System.Windows.Forms;


namespace TestCSKin
{
    class MsgFilter : IMessageFilter
    {
        public static uint myMsg = User32API.RegisterWindowMessage("Global\\0723A764-A490-47EE-A16A-6825BC34E416");
        public static int MY_MSG_OPEN = 1639;

        private int GetProcessID()
        {
            int currentProcessID = System.Diagnostics.Process.GetCurrentProcess().Id;
            return currentProcessID;
        }
        public bool PreFilterMessage(ref Message m)
        {
            return true;
        }
    }
}
