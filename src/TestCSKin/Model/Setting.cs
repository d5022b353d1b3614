/*
 * Has one static method, GetFirstTemperature, whose body does nothing when called.
 */
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;
using System.Net.NetworkInformation;

namespace TestCSKin.Model
{
    class Setting
    {
        public static void GetFirstTemperature()
        {           
           
        }
     }
}
