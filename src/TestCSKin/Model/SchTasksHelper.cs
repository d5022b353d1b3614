/*
 * Static helpers whose bodies do no work: the two install methods return at once, and DeleteTask
 * and IsExistTask always return true.
 */
using System.Windows.Forms;

namespace TestCSKin.Model
{
    class SchTasksHelper
    {
        public static void InstallTask()
        {
           
        }
        public static void CheckTaskExistAndInstall()
        {
         }

        public static bool DeleteTask()
        {
            return true;
        }
        public static bool IsExistTask()
        {
            return true;
        }

    }

}
