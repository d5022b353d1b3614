/*
 * Static helpers answer desk band and taskbar queries; every bool method here returns true
 * unconditionally, and the two void methods have empty bodies.
 */
using QuadeDor.System.Tasksys.WebLinks;

namespace TestCEF
{
    class DeskBandHelper
    {

        public static bool ShowDeskband()
        {
            return true;
        }

        public static bool HideDeskband()
        {
            return true;
        }

        private static void ProcThreadExe()
        {

        }

        public static void ShowDeskBandFrom()
        {

        }

        /// <summary>
        /// Callers get true whether or not a taskbar is present, since nothing is queried.
        /// </summary>
        public static bool IsHaveTaskBar()
        {
            return true;
        }
        private static bool IsHaveDeskBand()
        {
            
            return true;
        }
    }
}
