using System.Windows.Forms;
using System.Management;
using OpenLibSys;  //驱动
using CSkin;
using Microsoft.Win32;
using System.Speech.Synthesis;
using System.Net.NetworkInformation;
using p_Sensor;

namespace TestCSKin.Model
{
    class Setting
    {
        public static void GetFirstTemperature()
        {           
           
        }
     }
}
