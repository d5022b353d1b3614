/*
 * Offers three static methods that take lists of sensor or fan names, or an XML string with a
 * score type. Each body does nothing, so a call returns at once with no effect.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Net.NetworkInformation;
using System.Resources;

namespace TestCSKin.Model
{
    class PostInfo
    {
        public static void PostTemperature(List<string> listSensorCPU, List<string> listSensorMB, List<string> listSensorVideo, List<string> listSensorDisk)
        {


        }
        public static void PostFanSpeed(List<string> listCPUFan, List<string> listVideoFan, List<string> listCaseFan)
        {


        }
        public static void PostScoreInfo(string strXML, Helper.ScoreType iScoreType)
        {

        }
    }
}
