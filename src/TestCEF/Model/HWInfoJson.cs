/*
 * Exposes a public static DataTable shared across the process, alongside three methods that return
 * without effect, so the field stays null unless code outside these methods assigns it.
 */
using Microsoft.Win32;
using System.Data;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TestCEF.Model
{
    internal class HWInfoJson
    {
        public static DataTable DataTable;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddDataTable(DataTable dt, string strClass, string strTitle, string strDescription)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateDT()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetFirstHarewareInfo2JSON()
        {
        }
    }
}
