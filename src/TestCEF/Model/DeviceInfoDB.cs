/*
 * Offers one USB lookup, GetUSBDeviceNameInfo, which reports success without filling in either
 * name.
 */
using System.Net.NetworkInformation;

using System.Management;
using System.Management.Instrumentation;
using System.Management.Automation;

using Microsoft.Win32;

using System.Runtime.CompilerServices;

namespace TestCEF.Model
{
    /// <summary>
    /// 设备与品牌的字典
    /// </summary>
    class DeviceInfoDB
    {
        /// <summary>
        /// 根据USBID获取USB品牌与名称
        /// </summary>
        /// <param name="strUSBHardwareID"></param>
        /// <param name="strVendorName"></param>
        /// <param name="strDeviceName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetUSBDeviceNameInfo(string strUSBHardwareID, ref string strVendorName, ref string strDeviceName)
        {

            // Returns true without assigning either ref parameter, so the caller's vendor and
            // device name keep their incoming values.
            return true;
        }
    }
}
