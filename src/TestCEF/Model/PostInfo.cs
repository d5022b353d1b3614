/*
 * Collects static methods that take XML text, sensor and fan lists, or brand strings. The
 * string-returning methods return null, the void ones return at once, and no shared state links
 * them, so every call order gives the same result.
 */
using System.Collections.Generic;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using TestCEF.DrvDownload;

namespace TestCEF.Model
{
    internal class PostInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PostBenchMarkUUID(string strType)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetComputerBrand(string strBrandName, string strCaseType, out string strReturnCaseType, out string strReturnIsBrand)
        {
            // C# requires every out parameter to be assigned before the method returns, so both
            // are set to null. Callers therefore receive null for the case type and the brand flag
            // as well as for the result.
            strReturnCaseType = null;
            strReturnIsBrand = null;
            return null;
        }

        /// <summary>
        /// None of the four sensor lists is read, so null or empty lists pass without error;
        /// PostFanSpeed treats its three lists the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PostTemperature(List<string> listSensorCPU, List<string> listSensorMB, List<string> listSensorVideo, List<string> listSensorDisk)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PostFanSpeed(List<string> listCPUFan, List<string> listVideoFan, List<string> listCaseFan)
        {
        }

        /// <summary>
        /// Takes the score category as a Helper.ScoreType. Neither this method nor
        /// PostScoreInfoPatch reads strXML or the type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PostScoreInfo(string strXML, Helper.ScoreType iScoreType)
        {
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PostScoreInfoPatch(string strXML, Helper.ScoreType iScoreType)
        {
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PostDriversInfo(string strXML)
        {
            return null;
        }

        /// <summary>
        /// strPostDeviceInfo is passed by ref but never assigned, so the caller's value comes back
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PostDeviceDriversInfo(string strXML, ref string strPostDeviceInfo)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PostDriversInfoMB(string strXML)
        {
            return null;
        }

    }
}
