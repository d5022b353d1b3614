/*
 * Builds every service address by appending a route to the ServiceURL setting, and wraps
 * HttpWebRequest so that callers get the reply text, or null, rather than an exception. It also
 * gathers identity values from SystemInfoDLL and the network cards, and holds static fields that
 * the screens share for the current results. Both public http overloads pass through to the
 * private one.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace TestCSKin.Utils
{
    /// <summary>
    /// The web service's addresses and calls, the machine's identity and the benchmark results
    /// being sent.
    /// </summary>
    public class MyCommon
    {
        //服务地址（.config 的 appSettings "ServiceURL"）
        public static string c_strServiceURL = ConfigurationManager.AppSettings["ServiceURL"];
        /// <summary>
        /// These addresses are computed on each read, so a change to c_strServiceURL takes effect
        /// at once. The setting needs its trailing slash, because the route is appended directly.
        /// </summary>
        public static string c_strUploadResultOfDisk => c_strServiceURL + "upload/disk";
        public static string c_strUploadResultOfDevice => c_strServiceURL + "upload/device";
        public static string c_strUploadResultOfInstall => c_strServiceURL + "upload/install";
        public static string c_strUploadResultOfMemory => c_strServiceURL + "upload/memory";
        public static string c_strUploadResultOfGraphic => c_strServiceURL + "upload/graphic";
        public static string c_strUploadResultOfCPU => c_strServiceURL + "upload/cpu";
        public static string c_strCheckUpdateURL => c_strServiceURL + "update";
        public static string c_strGetTestHistoryURL => c_strServiceURL + "history";
        public static string c_strRankURL => c_strServiceURL + "rank";

        //历史记录查询的测试类型
        public static string C_strBenchmarkWorkingType = "";
        public static bool C_bWinsockInstall = Socket.OSSupportsIPv4;
        public static string _strSummaryResult;
        public static string _strMachineGuid;
        //测试用时
        public static string EndTimeStr = "";

        /// <summary>
        /// Sends the body (POST) or nothing (GET) to url and returns the reply text, or null when
        /// the service cannot be reached.
        /// </summary>
        public static string http(string url, string method, string body, string contentType)
        {
            Encoding encoding;
            return http(url, method, body, out encoding, contentType);
        }

        public static string http(string url, string method, string body, out Encoding encoding)
        {
            return http(url, method, body, out encoding, "");
        }

        private static string http(string url, string method, string body, out Encoding encoding, string contentType)
        {
            // UTF-8 is set first, so the out value is valid even when the request fails and null
            // is returned.
            encoding = Encoding.UTF8;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                // The 10000 ms limit covers GetResponse and GetRequestStream; reading the body
                // falls under ReadWriteTimeout instead.
                request.Timeout = 10000;
                if (method == "POST")
                {
                    // A null body is sent as empty. Content-Length is the UTF-8 byte count, so two
                    // Chinese characters count as 6 bytes.
                    byte[] data = Encoding.UTF8.GetBytes(body ?? "");
                    request.ContentType = contentType == "" ? "application/x-www-form-urlencoded" : contentType;
                    request.ContentLength = data.Length;
                    using (Stream stream = request.GetRequestStream())
                        stream.Write(data, 0, data.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // A charset in the reply overrides UTF-8. An unknown charset name makes
                    // GetEncoding throw, and the call then returns null.
                    if (!string.IsNullOrEmpty(response.CharacterSet))
                        encoding = Encoding.GetEncoding(response.CharacterSet);
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                        return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                // Any failure gives null, including a 4xx or 5xx status, which GetResponse raises
                // as a WebException.
                return null;
            }
        }

        //服务的时间（取回复的 Date 头），服务不可用时用本机时间
        public static DateTime GetDateTimeOfInternetSync()
        {
            try
            {
                WebRequest request = WebRequest.Create(c_strServiceURL);
                request.Timeout = 3000;
                using (WebResponse response = request.GetResponse())
                    return DateTime.Parse(response.Headers["Date"]);
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }

        public static string DESDecrypt(string text)
        {
            return HelperEncrypt.DESDecrypt(text);
        }

        public static double DoubleParse(string text, double defaultValue)
        {
            double value;
            // Parses with the current culture, so the same text can read differently on other
            // locales; null, empty or non-numeric text gives defaultValue.
            return double.TryParse(text, out value) ? value : defaultValue;
        }

        //试用剩余天数：没有任何地方记录试用，所以没有剩余天数
        public static int GetRemainingDays()
        {
            return 0;
        }

        //本机编号（机器 GUID），取不到时为 "-1"
        public static void GetMachineGuid(ref string number)
        {
            string guid = GetMachineGUID();
            // An unknown device ID reaches here as "" from GetMachineGUID and becomes "-1".
            number = guid != "" ? guid : "-1";
        }

        public static bool GetInformationBenchNum(out string number)
        {
            number = null;
            GetMachineGuid(ref number);
            return number != "-1";
        }

        public static string GetMachineGUID()
        {
            string guid = new SystemInfoDLL.GetSystemInfo().GetDeviceID();
            // SystemInfoDLL reports a missing ID as "未知", which becomes an empty string here.
            return guid != "未知" ? guid : "";
        }

        //第一块硬盘的序列号
        public static string GetSerialNumber_Disk()
        {
            return new SystemInfoDLL.MyDevMgmtDLL.HardDrive().GetFirstDiskSerial();
        }

        public static string GetBoardSerialNumber()
        {
            return new SystemInfoDLL.MyDevMgmtDLL.BaseBoard().SerialNumber;
        }

        public static void GetFirstNetCardIpv4Addr(ref string ip)
        {
            foreach (NetworkInterface card in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Skips adapters that are down and the loopback, then takes the first IPv4 unicast
                // address in the order the system lists the cards. ip is left unchanged when no
                // address is found.
                if (card.OperationalStatus != OperationalStatus.Up || card.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                foreach (UnicastIPAddressInformation address in card.GetIPProperties().UnicastAddresses)
                {
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ip = address.Address.ToString();
                        return;
                    }
                }
            }
        }

        //是否有固态硬盘（不旋转的实体磁盘）
        public static bool GetSSDInfo()
        {
            return new SystemInfoDLL.MyDevMgmtDLL.HardDrive().HasSSD();
        }
    }
}
