/*
 * Holds two static methods, one with no parameters and one taking a JSON string; both return at
 * once without reading input or touching any state.
 */
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;

namespace TestCEF.Model
{
    internal class MyComputerDevice
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PostMyComputerDetailDeivce()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CommandCode(string strJSON)
        {
            }
    }
}
