// Stand-in for the monitor-information device library (MonitorInfo): the monitor's name from the EDID of the display on a PCI video adapter.
using System;
using System.IO;
using System.Text;

namespace TestCSKin
{
    public class MonitorInfo
    {
        /// <summary>
        /// The name (EDID descriptor 0xFC) of the first connected display of the video adapter at
        /// bus:dev.func (/sys/bus/pci/devices/*/drm/card*/card*-*/edid); 未知 where there is none.
        /// </summary>
        public static string GetMonitorModelName(int bus, int dev, int func)
        {
            string address = string.Format("*:{0:x2}:{1:x2}.{2:x}", bus, dev, func);
            foreach (string adapter in SystemInfoDLL.Machine.Dirs("/sys/bus/pci/devices", address))
                foreach (string card in SystemInfoDLL.Machine.Dirs(adapter + "/drm", "card*"))
                    foreach (string connector in SystemInfoDLL.Machine.Dirs(card, Path.GetFileName(card) + "-*"))
                    {
                        string name = EdidName(connector);
                        if (name != null)
                            return name;
                    }
            return "未知";
        }

        private static string EdidName(string connector)
        {
            try
            {
                if (SystemInfoDLL.Machine.Read(connector + "/status") != "connected")
                    return null;
                byte[] edid = File.ReadAllBytes(connector + "/edid");
                for (int i = 54; i + 18 <= 126 && edid.Length >= 128; i += 18)
                    if (edid[i] == 0 && edid[i + 1] == 0 && edid[i + 3] == 0xFC)
                        return Encoding.ASCII.GetString(edid, i + 5, 13).Split('\n')[0].Trim();
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
