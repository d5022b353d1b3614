using System.Diagnostics;
using System.Windows.Forms;


namespace TestCSKin
{
    class MsgFilter : IMessageFilter
    {
        /// <summary>
        /// Every process that registers this same string gets the same number back, so another
        /// instance can post it to this one.
        /// </summary>
        public static uint myMsg = User32API.RegisterWindowMessage("Global\\0723A764-A490-47EE-A16A-6825BC34E416");
        /// <summary>
        /// Copied once when this type initialises. Later changes to Program.MY_MSG_OPEN are not
        /// seen here.
        /// </summary>
        public static int MY_MSG_OPEN = (int)Program.MY_MSG_OPEN;

        private int GetProcessID()
        {
            return System.Diagnostics.Process.GetCurrentProcess().Id;
        }
        /// <summary>
        /// Shows and activates the main window on MY_MSG_OPEN or the registered message; every
        /// other message is passed on.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // Only posted messages reach a message filter. Returning true swallows the message,
            // and false lets it dispatch normally.
            if (m.Msg != MY_MSG_OPEN && m.Msg != (int)myMsg)
                return false;
            // Every open FrmMain is shown and activated, not just the first one.
            foreach (Form form in Application.OpenForms)
            {
                if (form is FrmMain)
                {
                    form.Show();
                    form.WindowState = FormWindowState.Normal;
                    form.Activate();
                }
            }
            return true;
        }
    }
}
