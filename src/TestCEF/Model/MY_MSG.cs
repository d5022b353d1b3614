/*
 * Exposes window-message and show-window numbers as static fields, all set once in the static
 * constructor before the class is first used. The values from 1640 to 1653 lie above WM_USER
 * (1024), the range Windows leaves for an application's private messages. A sender and a receiver
 * agree on a message only if both read the same field here.
 */
using System.Runtime.CompilerServices;

namespace TestCEF.Model
{
    internal class MY_MSG
    {
        /// <summary>
        /// These six fields are not readonly, so any code can reassign them at run time and later
        /// readers see the new value. The readonly fields below are fixed once the static
        /// constructor finishes.
        /// </summary>
        public static int WMA_InterPro;
        public static int MY_MSG_LOADING;
        public static int SW_HIDE;
        public static int SW_SHOW;
        public static int WM_SHOWWINDOW;
        public static uint WM_CLOSE;
        public static readonly uint MY_MSG_USERLOGINED;
        public static readonly uint MY_MSG_IS_LINGHTTHEME;
        public static readonly uint MY_MSG_MAINFORM_MIN;
        public static readonly uint MY_MSG_MAINFORM_LEAVE;
        public static readonly uint MY_MSG_CHANGE_DPI;
        public static readonly uint MY_MSG_CHANGE_DISPLAY_ITEM;
        public static readonly uint MY_MSG_CHANGE_MAXTEMP;
        public static readonly uint WM_ENDSESSION;
        public static readonly uint WM_QUERYENDSESSION;
        public static readonly uint WM_TASKBAR_CREATED;

        /// <summary>
        /// Builds an instance with no data of its own, since every member of the class is static.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MY_MSG()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static MY_MSG()
        {
            WMA_InterPro = 74;
            MY_MSG_LOADING = 1640;
            SW_HIDE = 0;
            SW_SHOW = 5;
            WM_SHOWWINDOW = 24;
            WM_CLOSE = 16u;
            // The custom codes run 1640, 1641, 1642 and then jump to 1649 through 1653; no field
            // here uses 1643 to 1648.
            MY_MSG_USERLOGINED = 1641u;
            MY_MSG_IS_LINGHTTHEME = 1642u;
            MY_MSG_MAINFORM_MIN = 1649u;
            MY_MSG_MAINFORM_LEAVE = 1650u;
            MY_MSG_CHANGE_DPI = 1651u;
            MY_MSG_CHANGE_DISPLAY_ITEM = 1652u;
            MY_MSG_CHANGE_MAXTEMP = 1653u;
            WM_ENDSESSION = 22u;
            WM_QUERYENDSESSION = 17u;
            WM_TASKBAR_CREATED = 49286u;
        }
    }
}
