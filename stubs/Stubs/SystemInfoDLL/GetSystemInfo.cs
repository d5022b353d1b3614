// Stand-in for the maker's system-information library (SystemInfoDLL): system name, ID and version of this machine.
using System.Collections.Generic;

namespace SystemInfoDLL
{
    public class GetSystemInfo
    {
        /// <summary>The operating system's name and version (PRETTY_NAME of /etc/os-release).</summary>
        public string GetWindowsVersion()
        {
            return Machine.OrUnknown(Machine.OsRelease("PRETTY_NAME") ?? Machine.OsRelease("NAME"));
        }

        /// <summary>The machine's own ID (/etc/machine-id, else the board's product UUID).</summary>
        public string GetDeviceID()
        {
            return Machine.OrUnknown(Machine.Read("/etc/machine-id") ?? Machine.Dmi("product_uuid"));
        }

        /// <summary>The computer's name (its host name).</summary>
        public string GetPCName()
        {
            return Machine.OrUnknown(Machine.Read("/proc/sys/kernel/hostname"));
        }

        /// <summary>The USB serial ports (ttyUSB*, ttyACM*); empty when there are none.</summary>
        public List<string> GetSerialProtUsb()
        {
            return Machine.SerialPorts(true);
        }
    }
}
