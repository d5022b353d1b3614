/*
 * Reads device and driver details from HKLM\SYSTEM\CurrentControlSet and turns a list of devices
 * into one delimited string. GetDeviceDriverList and GetDeviceList obtain ClassDevice lists and
 * pass them to AddDeviceNode2. For each device with a driver key, AddDeviceNode2 settles a driver
 * version and asks GetIsDriverDateUpdate for a state code based on comparing registry driver
 * dates. The static htDeviceNode and dictDeviceInfo tables are shared by every caller. The
 * registry readers return "" when the last key or value is missing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Management;
using TestCEF.Driver;

namespace TestCEF.Driver
{
    partial class DriverHelper
    {
        /// <summary>
        /// Maps a driver node to the string "name,version" so each half can be read back at the
        /// last comma; a device name may itself contain commas.
        /// </summary>
        public static Hashtable htDeviceNode = new Hashtable();
        /// <summary>
        /// AddDeviceNode2 looks devices up here by DeviceInstanceID and prefers the DriverVersion
        /// it finds over the registry value.
        /// </summary>
        public static Dictionary<string, DeviceInfo> dictDeviceInfo = new Dictionary<string, DeviceInfo>();
        public class DeviceInfo
        {
            public string DeviceName { get; set; }
            public string DriverVersion { get; set; }
            public string DeviceInstanceID { get; set; }
        }

        /// <summary>
        /// Stores "name,version" under the node key. Hashtable.Add throws ArgumentException if the
        /// node is already present, so each node can be added only once.
        /// </summary>
        public static void AddDeviceNodeInfo(string strNode, string strDeviceName, string strDriverVersion)
        {
            htDeviceNode.Add(strNode, strDeviceName + "," + strDriverVersion);
        }
        /// <summary>
        /// Returns everything before the last comma, so a name that contains commas survives:
        /// "Intel, Inc.,1.2.3" gives "Intel, Inc.". An unknown node gives "".
        /// </summary>
        public static string GetDeviceNodeInfo2DeveName(string strNode)
        {
            string strResult = "";
            if (htDeviceNode.ContainsKey(strNode))
            {
                string strValue = htDeviceNode[strNode].ToString();
                strResult = strValue.Substring(0, strValue.LastIndexOf(','));
            }
            return strResult;
        }
        /// <summary>
        /// For a value "Name,1.2.3" this yields "1.2.3".
        /// </summary>
        public static string GetDeviceNodeInfo2Version(string strNode)
        {
            string strResult = "";
            if (htDeviceNode.ContainsKey(strNode))
            {
                string strValue = htDeviceNode[strNode].ToString();
                strResult = strValue.Substring(strValue.LastIndexOf(',') + 1);
            }
            return strResult;
        }

        /// <summary>
        /// Collects devices from GetDeviceList2Hardware2 with the arguments null and 0, then
        /// formats them with AddDeviceNode2.
        /// </summary>
        public static string GetDeviceDriverList()
        {
            List<ClassDevice> devices = DriverHelper.GetDeviceList2Hardware2(null, 0);
            return DriverHelper.AddDeviceNode2(devices);
        }
        public static string GetDeviceList()
        {
            //获得设备的Enum目录下所有ID
            List<ClassDevice> devices = DriverHelper.GetDeviceList2Enum();
            // The unescaped ID is saved in HardwareIDS before every backslash in HardwareID is
            // doubled, so ABC\DEF becomes ABC\\DEF.
            foreach (ClassDevice device in devices)
            {
                device.HardwareIDS = device.HardwareID;
                device.HardwareID = device.HardwareID.Replace("\\", "\\\\");
            }
            //获得当前设备列表
            List<ClassDevice> currDevice = new List<ClassDevice>();
            //获得系统树
            List<ClassDevice> devices2 = DriverHelper.GetDeviceList2Hardware(currDevice, 0);

            return DriverHelper.AddDeviceNode2(devices2);
        }
        /// <summary>
        /// Builds one record per device that has a DriverKey, with fields joined by $. The order
        /// is: upper-cased hardware ID and instance ID, lower-cased driver key, MatchingDeviceID,
        /// Driver, ClassName, description, ComponentID, DriverDate and the update state. Records
        /// are joined by ;, devices without a driver key add nothing, and an empty list yields "".
        /// </summary>
        private static string AddDeviceNode2(List<ClassDevice> devices)
        {
            string result = "";
            foreach (ClassDevice device in devices)
            {
                if (!string.IsNullOrEmpty(device.DriverKey))
                {
                    string strPID2VID2TimeDeviceStack = device.HardwareID.ToUpper() + "$" + device.DeviceInstanceID.ToUpper();
                    string strDesc = device.DeviceDescName;
                    // Display-class devices get the fixed text XXXDriverGridChange in place of
                    // their description, and the comparison ignores case.
                    if(device.ClassName.ToLower() == "display" )
                    {
                        strDesc = "XXXDriverGridChange";
                    }
                    // A version from dictDeviceInfo wins. The Enum registry tree is read only when
                    // the device still has no version after that.
                    if (dictDeviceInfo.TryGetValue(device.DeviceInstanceID, out var deviceInfo))
                    {
                        device.DriverVersion = deviceInfo.DriverVersion;
                    }
                    if (string.IsNullOrEmpty(device.DriverVersion))
                    {
                        device.DriverVersion = DriverHelper.GetPCIDriverVersion(device.DeviceInstanceID);
                    }
                    // No remote date is passed, so GetIsDriverDateUpdate skips its remote step and
                    // returns "1" or "2" here.
                    string strUpdateState = DriverHelper.GetIsDriverDateUpdate(device.DriverKey.ToLower(), device.DeviceInstanceID, "", device.DriverVersion);
                    result = result + strPID2VID2TimeDeviceStack + "$" + device.DriverKey.ToLower()+"$"+ device.MatchingDeviceID + "$" + device.Driver + "$" + device.ClassName +"$" + strDesc + "$" + device.ComponentID + "$" + device.DriverDate + "$" + strUpdateState + ";";
                }          
            }
            // Drops the trailing ; after the last record. The length check keeps Substring from
            // getting -1 when no device qualified.
            result = result.Substring(0, result.Length == 0 ? 0 : result.Length - 1);
            return result;
        }

        /// <summary>
        /// Returns a state code string, "1" by default. Step one compares the DriverDate under
        /// Control\Class\&lt;node&gt; with the first DriverDate under Enum\&lt;instance ID&gt;. It
        /// returns "2" at once when the class date is later, or when only the Enum date exists. An
        /// equal or earlier class date, a missing Enum date or any parse failure falls through to
        /// the remote step.
        /// </summary>
        public static string GetIsDriverDateUpdate(string strNode, string strDeviceInstanceID, string strRemoteDriverDate, string strRemoteDriverVersion)
        {
            string strUpdateState = "1";
            try
            {
                string strExternalDriverDate = DriverHelper.GetRegDriverKey2Date(strNode);
                string strPCIDriverDate = DriverHelper.GetPCIDriverDate(strDeviceInstanceID);

                if (!string.IsNullOrEmpty(strPCIDriverDate) && !string.IsNullOrEmpty(strExternalDriverDate))
                {
                    // Convert.ToDateTime parses with the current culture. For example, a class
                    // date of 2021-06-01 against an Enum date of 2020-01-01 gives "2".
                    DateTime nowExternalDriverDate = Convert.ToDateTime(strExternalDriverDate);
                    DateTime nowPCIDriverDate = Convert.ToDateTime(strPCIDriverDate);
                    if(nowExternalDriverDate > nowPCIDriverDate)
                    {
                        strUpdateState = "2";
                        return strUpdateState;
                    }
                }
                else if(!string.IsNullOrEmpty(strPCIDriverDate))
                {
                    strUpdateState = "2";
                    return strUpdateState;
                }
            }
            catch (Exception exp)
            {
                strUpdateState = "1";
            }
            // An empty remote date skips this step, so the result stays "1". A non-empty date
            // other than "0" starts at "3". It becomes "2" when its first space-separated part is
            // on or before the Enum date, or "1" if parsing fails. With "0", the remote version
            // decides: "0" gives "3", any other non-empty version gives "2", and none gives "1".
            if (strRemoteDriverDate != "")
            {
                if (strRemoteDriverDate != "0")
                {
                    try
                    {
                        strUpdateState = "3";
                        string strLocalDriverDate = DriverHelper.GetPCIDriverDate(strDeviceInstanceID);
                        if (!string.IsNullOrEmpty(strLocalDriverDate))
                        {
                            if (!string.IsNullOrEmpty(strRemoteDriverDate))
                            {
                                // Only the part before the first space is parsed, so a remote
                                // value such as "2021-06-01 00:00:00" is compared by date alone.
                                DateTime nowServerDriverDate = Convert.ToDateTime(strRemoteDriverDate.Split(' ')[0]);
                                DateTime nowLocalDriver = Convert.ToDateTime(strLocalDriverDate);
                                if (nowServerDriverDate <= nowLocalDriver)
                                {
                                    strUpdateState = "2";
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        strUpdateState = "1";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(strRemoteDriverVersion))
                    {
                        strUpdateState = strRemoteDriverVersion == "0" ? "3" : "2";
                    }
                    else
                    {
                        strUpdateState = "1";
                    }
                }
            }
            return strUpdateState;
        }
        /// <summary>
        /// Returns the first non-empty DriverDate found two levels below the device's Enum key, cut
        /// to at most 10 characters, or "" on any failure.
        /// </summary>
        private static string GetPCIDriverDate(string strDeviceInstanceID)
        {
            try
            {
                // Walks HKLM\SYSTEM\CurrentControlSet\Enum\<instance ID>, then each child and
                // grandchild key in registry order. The using chain disposes every opened key,
                // even when the loop returns early.
                using (RegistryKey SYSTEM = Registry.LocalMachine.OpenSubKey("SYSTEM"))
                using (RegistryKey CurrentControlSet = SYSTEM.OpenSubKey("CurrentControlSet"))
                using (RegistryKey Enum = CurrentControlSet.OpenSubKey("Enum"))
                using (RegistryKey PCI = Enum.OpenSubKey(strDeviceInstanceID))
                {
                    if (PCI != null)
                    {
                        foreach (string strRegPath1 in PCI.GetSubKeyNames())
                        {
                            using (RegistryKey strDriver = PCI.OpenSubKey(strRegPath1))
                            {
                                if (strDriver != null)
                                {
                                    foreach (string device in strDriver.GetSubKeyNames())
                                    {
                                        string strDriverDate;
                                        using (RegistryKey deviceKey = strDriver.OpenSubKey(device))
                                            strDriverDate = deviceKey.GetValue("DriverDate", "").ToString();

                                        if (strDriverDate != "")
                                        {
                                            // At most the first 10 characters: the date may be
                                            // written without zero padding, e.g. 6-21-2006.
                                            return strDriverDate.Substring(0, Math.Min(10, strDriverDate.Length));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }catch(Exception exp)
            {
            }
            return "";
        }
        /// <summary>
        /// Reads DriverVersion from the first grandchild key under Enum\&lt;instance ID&gt; and
        /// returns it even when it is empty, so later keys are never tried. A missing key or any
        /// exception gives "".
        /// </summary>
        public static string GetPCIDriverVersion(string strDeviceInstanceID)
        {
            try
            {
                using (RegistryKey SYSTEM = Registry.LocalMachine.OpenSubKey("SYSTEM"))
                using (RegistryKey CurrentControlSet = SYSTEM.OpenSubKey("CurrentControlSet"))
                using (RegistryKey Enum = CurrentControlSet.OpenSubKey("Enum"))
                using (RegistryKey PCI = Enum.OpenSubKey(strDeviceInstanceID))
                {
                    if (PCI != null)
                    {
                        foreach (string strRegPath1 in PCI.GetSubKeyNames())
                        {
                            using (RegistryKey strDriver = PCI.OpenSubKey(strRegPath1))
                            {
                                if (strDriver != null)
                                {
                                    foreach (string device in strDriver.GetSubKeyNames())
                                    {
                                        using (RegistryKey deviceKey = strDriver.OpenSubKey(device))
                                            return deviceKey.GetValue("DriverVersion", "").ToString();
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception exp)
            {
            }
            return "";
        }
        /// <summary>
        /// Reads the unnamed default value of Control\Class\&lt;class GUID&gt;. A null or empty
        /// GUID, or an unknown class, gives "". There is no catch, so registry errors reach the
        /// caller.
        /// </summary>
        private static string GetRegClassGUID2Class(string strClassGUID)
        {
            if (!string.IsNullOrEmpty(strClassGUID))
            {
                using (RegistryKey SYSTEM = Registry.LocalMachine.OpenSubKey("SYSTEM"))
                using (RegistryKey CurrentControlSet = SYSTEM.OpenSubKey("CurrentControlSet"))
                using (RegistryKey Control = CurrentControlSet.OpenSubKey("Control"))
                using (RegistryKey Class = Control.OpenSubKey("Class"))
                using (RegistryKey strClass = Class.OpenSubKey(strClassGUID))
                {
                    if (strClass != null)
                    {
                        return strClass.GetValue(null, "").ToString();
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Unlike GetPCIDriverDate, reads DriverDate straight from the driver key under
        /// Control\Class, cut to at most 10 characters. Any failure gives "".
        /// </summary>
        private static string GetRegDriverKey2Date(string strDriverKey)
        {
            try
            {
                using (RegistryKey SYSTEM = Registry.LocalMachine.OpenSubKey("SYSTEM"))
                using (RegistryKey CurrentControlSet = SYSTEM.OpenSubKey("CurrentControlSet"))
                using (RegistryKey Control = CurrentControlSet.OpenSubKey("Control"))
                using (RegistryKey Class = Control.OpenSubKey("Class"))
                using (RegistryKey strDriver = Class.OpenSubKey(strDriverKey))
                {
                    if (strDriver != null)
                    {
                        string strDriverDate = strDriver.GetValue("DriverDate", "").ToString();
                        if (strDriverDate != "")
                        {
                            return strDriverDate.Substring(0, Math.Min(10, strDriverDate.Length));
                        }
                    }
                }
            }
            catch (Exception exp)
            {
            }
            return "";

        }
        /// <summary>
        /// Scans the child keys of Control\Class\&lt;driver key&gt; in registry order and returns
        /// the first non-empty ComponentID, or "" if there is none. Exceptions are not caught.
        /// </summary>
        private static string GetRegDriverComponentID(string strDriverKey)
        {
            using (RegistryKey SYSTEM = Registry.LocalMachine.OpenSubKey("SYSTEM"))
            using (RegistryKey CurrentControlSet = SYSTEM.OpenSubKey("CurrentControlSet"))
            using (RegistryKey Control = CurrentControlSet.OpenSubKey("Control"))
            using (RegistryKey Class = Control.OpenSubKey("Class"))
            using (RegistryKey Driver = Class.OpenSubKey(strDriverKey))
            {
                if (Driver != null)
                {
                    foreach (string strDevice in Driver.GetSubKeyNames())
                    {
                        using (RegistryKey strRegPath = Driver.OpenSubKey(strDevice))
                        {
                            if (strRegPath != null)
                            {
                                string strComponentID = strRegPath.GetValue("ComponentID", "").ToString();
                                if (strComponentID != "")
                                {
                                    return strComponentID;
                                }
                            }
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Same scan as GetRegDriverComponentID, but returns the first non-empty MatchingDeviceID.
        /// </summary>
        private static string GetRegDriverMatchingDeviceID(string strDriverKey)
        {
            using (RegistryKey SYSTEM = Registry.LocalMachine.OpenSubKey("SYSTEM"))
            using (RegistryKey CurrentControlSet = SYSTEM.OpenSubKey("CurrentControlSet"))
            using (RegistryKey Control = CurrentControlSet.OpenSubKey("Control"))
            using (RegistryKey Class = Control.OpenSubKey("Class"))
            using (RegistryKey Driver = Class.OpenSubKey(strDriverKey))
            {
                if(Driver != null)
                {
                    foreach (string strDevice in Driver.GetSubKeyNames())
                    {
                        using (RegistryKey strSoftwareKey = Driver.OpenSubKey(strDevice))
                        {
                            if(strSoftwareKey != null)
                            {
                                string strMatchingDeviceID = strSoftwareKey.GetValue("MatchingDeviceID", "").ToString();
                                if (strMatchingDeviceID != "")
                                {
                                    return strMatchingDeviceID;
                                }
                            }
                        }                    
                    }
                }             
            }
            return "";
        }
        /// <summary>
        /// Reads DriverVersion from the driver key itself rather than from its children, and
        /// returns "" when it is missing.
        /// </summary>
        private static string GetRegDriverKey2Version(string strDriverKey)
        {
            using (RegistryKey SYSTEM = Registry.LocalMachine.OpenSubKey("SYSTEM"))
            using (RegistryKey CurrentControlSet = SYSTEM.OpenSubKey("CurrentControlSet"))
            using (RegistryKey Control = CurrentControlSet.OpenSubKey("Control"))
            using (RegistryKey Class = Control.OpenSubKey("Class"))
            using (RegistryKey strDriver = Class.OpenSubKey(strDriverKey))
            {
                if (strDriver != null)
                {
                    string strDriverVersion = strDriver.GetValue("DriverVersion", "").ToString();
                    if (strDriverVersion != "")
                    {
                        return strDriverVersion;
                    }
                }
            }
            return "";

        }

        #region WMI
        //PCI\VEN_8086&DEV_1237&SUBSYS_00000000&REV_01
        //HDAUDIO\FUNC_01&VEN_10EC&DEV_0262&SUBSYS_80862805&REV_1000
        //USB\VID_058F&PID_9540&REV_0036\B6B47FCB
        private static bool CheckString(string strInput, string strKey)
        {
            // Only an input whose lower-cased form contains _dev_ goes on to the key test; any
            // other input returns false.
            if (strInput.ToLower().Contains("_dev_"))
            {
                return GetIsIncludeStr(strInput, strKey);
            }
            return false;
        }
        /// <summary>
        /// When the lower-cased input contains _subsys_, the key is split at underscores, and each
        /// piece must occur somewhere in the input, ignoring case and order. For example, key
        /// VEN_8086_DEV_1237 passes if ven, 8086, dev and 1237 all appear. Otherwise the
        /// lower-cased input must contain the key exactly as passed, so the key must already be
        /// lower case to match.
        /// </summary>
        private static bool GetIsIncludeStr(string strInput, string strKey)
        {
            if (strInput.ToLower().Contains("_subsys_"))
            {
                bool bResult = true;
                var arrKEY = strKey.Split('_');
                foreach (var item in arrKEY)
                {
                    if (!strInput.ToLower().Contains(item.ToLower()))
                    {
                        bResult = false;
                    }
                }
                return bResult;
            }
            if (strInput.ToLower().Contains(strKey))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        ///   列出指定RegPath下所有的 键名列表
        /// </summary>
        /// <param name="strRegPath">目标主键,如: SYSTEM\ControlSet001\Enum\USB  </param>
        /// <returns> 键名值列表 </returns>
        public static string[] GetRegLMKeys(string strRegPath)
        {
            // Returns the subkey names of HKLM\<strRegPath>, or null when the key does not exist
            // or opening it throws.
            try
            {
                using (RegistryKey strReg = Registry.LocalMachine.OpenSubKey(strRegPath))
                {
                    if (strReg != null)
                        return strReg.GetSubKeyNames();
                }
            }
            catch (Exception exp)
            {
                return null;
            }
            return null;
        }

        #endregion
    }
}
