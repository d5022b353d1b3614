/*
 * Pairs a public hardware-ID-to-brand lookup with a private helper. Both return null for any
 * input, and strBrandName is passed by ref but comes back as the caller set it.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TestCEF.Model
{
    internal class MonitorPNPID
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MonitorPNPID2Brand(string strHardwareID, ref string strBrandName)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Hardware2PNPID(string strHardwareID)
        {
            return null;
        }
    }

}
