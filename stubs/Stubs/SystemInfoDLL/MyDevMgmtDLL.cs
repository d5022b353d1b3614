// Stand-in for the maker's system-information library (SystemInfoDLL.MyDevMgmtDLL): one class per kind of device of this machine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace SystemInfoDLL.MyDevMgmtDLL
{
    public class HardDrive
    {
        /// <summary>The computer's maker (DMI sys_vendor). The flag of the original is not known; both forms give the maker.</summary>
        public string GetPCManu(bool b = false)
        {
            return Machine.OrUnknown(Machine.Dmi("sys_vendor"));
        }

        /// <summary>The computer's model (DMI product_name).</summary>
        public string GetPCMode()
        {
            return Machine.OrUnknown(Machine.Dmi("product_name"));
        }

        /// <summary>The total size of the physical disks, e.g. "256.0 GB".</summary>
        public string GetFrontHardDiskTotal()
        {
            var disks = Machine.Disks();
            return disks.Count == 0 ? Machine.Unknown : Machine.Gb(disks.Sum(d => (double)d.Item3));
        }

        /// <summary>One text per physical disk: model and size, e.g. "Samsung SSD 970 (476.9 GB)"; empty when there are none.</summary>
        public List<string> GetAverageMemory()
        {
            return Machine.Disks().Select(d => d.Item2 + " (" + Machine.Gb(d.Item3) + ")").ToList();
        }

        /// <summary>The first physical disk's serial number; "" when it gives none.</summary>
        public string GetFirstDiskSerial()
        {
            var disk = Machine.Disks().FirstOrDefault();
            return disk == null ? "" : Machine.Read("/sys/block/" + disk.Item1 + "/device/serial") ?? Machine.Read("/sys/block/" + disk.Item1 + "/serial") ?? "";
        }

        /// <summary>Whether a physical disk does not rotate (/sys/block/*/queue/rotational).</summary>
        public bool HasSSD()
        {
            return Machine.Disks().Any(d => Machine.Read("/sys/block/" + d.Item1 + "/queue/rotational") == "0");
        }
    }

    public class LogicalDrive
    {
        /// <summary>The mounted partitions with their sizes, e.g. "/ 59.0 GB  /home 400.0 GB".</summary>
        public string GetLogicalDriveVolume()
        {
            var volumes = Machine.Volumes();
            return volumes.Count == 0 ? Machine.Unknown : string.Join("  ", volumes.Select(v => v.Item1 + " " + Machine.Gb(v.Item2)));
        }

        /// <summary>The model and size in bytes of the physical disk that holds a mount point; "" and 0 where it lies on none.</summary>
        public Tuple<string, long> GetVolumeDisk(string mount)
        {
            string dir = mount.Length > 1 ? mount.TrimEnd('/') : mount;
            string device = Machine.Lines("/proc/mounts").Select(l => l.Split(' '))
                .Where(f => f.Length > 2 && f[0].StartsWith("/dev/") && f[1].Replace("\\040", " ") == dir)
                .Select(f => Path.GetFileName(f[0])).FirstOrDefault();
            var disk = device == null ? null
                : Machine.Disks().FirstOrDefault(d => d.Item1 == device || Directory.Exists("/sys/block/" + d.Item1 + "/" + device));
            return disk == null ? Tuple.Create("", 0L) : Tuple.Create(disk.Item2, disk.Item3);
        }

        /// <summary>Each battery's maker, model, charge and state (/sys/class/power_supply).</summary>
        public string MoreInfoBattery()
        {
            var batteries = new List<string>();
            foreach (string dir in Machine.Dirs("/sys/class/power_supply"))
                if (Machine.Read(dir + "/type") == "Battery")
                    batteries.Add(string.Join(" ", new[] { Machine.Read(dir + "/manufacturer"), Machine.Read(dir + "/model_name"),
                        Machine.Read(dir + "/capacity") == null ? null : Machine.Read(dir + "/capacity") + "%", Machine.Read(dir + "/status") }
                        .Where(s => s != null)));
            return Machine.OrUnknown(string.Join("; ", batteries));
        }
    }

    public class Memory
    {
        /// <summary>The memory size (MemTotal of /proc/meminfo), e.g. "15.5 GB".</summary>
        public string GetFrontMemVolume()
        {
            long kb = Machine.MemInfoKb("MemTotal");
            return kb == 0 ? Machine.Unknown : Machine.Gb(kb * 1024.0);
        }

        /// <summary>
        /// One text per memory module (maker, part number, size, speed); where the modules can't be
        /// read, the memory as the system sees it: total and available.
        /// </summary>
        public string[] GetAverageMemory()
        {
            var modules = Machine.MemoryModules();
            if (modules.Count > 0)
                return modules.Select(m => string.Join(" ", new[] { m["Manufacturer"], m["PartNumber"], m["Size"],
                    m["Speed"] == "" ? "" : m["Speed"] + " MHz" }.Where(t => t != ""))).ToArray();
            long total = Machine.MemInfoKb("MemTotal"), available = Machine.MemInfoKb("MemAvailable");
            return total == 0 ? new string[0] : new[] { "物理内存 " + Machine.Gb(total * 1024.0), "可用 " + Machine.Gb(available * 1024.0) };
        }

        /// <summary>The filled memory slots of the DMI tables (maker, speeds, slot and bank names), the
        /// maker 未知 where it is not given; an empty list when the tables can't be read.</summary>
        public List<Dictionary<string, string>> GetMemoryModules()
        {
            var modules = Machine.MemoryModules();
            foreach (var module in modules)
                module["Manufacturer"] = Machine.OrUnknown(module["Manufacturer"]);
            return modules;
        }
    }

    public class Monitor
    {
        /// <summary>The first display adapter's name; 未知 when the machine has none.</summary>
        public string GetFrontGPU()
        {
            var adapters = Machine.VideoAdapters();
            return adapters.Count == 0 ? Machine.Unknown : adapters[0].Item2;
        }

        /// <summary>Every display adapter: name and PCI address.</summary>
        public string GetGPUInfo()
        {
            return Machine.OrUnknown(string.Join("; ", Machine.VideoAdapters().Select(a => a.Item2 + " (PCI " + a.Item1 + ")")));
        }

        /// <summary>The makers of the connected monitors (EDID maker id).</summary>
        public string GetFrontMonitorManu()
        {
            return Machine.OrUnknown(string.Join(", ", Machine.MonitorMakers().Distinct()));
        }

        /// <summary>The largest screen mode known, e.g. "最大分辨率：1920x1080".</summary>
        public string GetMax()
        {
            var modes = Machine.ScreenModes();
            return "最大分辨率：" + (modes.Count == 0 ? Machine.Unknown : Text(modes.OrderBy(m => m.Width * m.Height).Last()));
        }

        /// <summary>The smallest screen mode known, e.g. "最小分辨率：640x480".</summary>
        public string GetMin()
        {
            var modes = Machine.ScreenModes();
            return "最小分辨率：" + (modes.Count == 0 ? Machine.Unknown : Text(modes.OrderBy(m => m.Width * m.Height).First()));
        }

        private static string Text(System.Drawing.Size s)
        {
            return s.Width + "x" + s.Height;
        }
    }

    public class CentreProcessUnit
    {
        /// <summary>The processor's name (model name of /proc/cpuinfo).</summary>
        public string GetFrontCPU()
        {
            return GetCPUMode();
        }

        /// <summary>The processor's model name.</summary>
        public string GetCPUMode()
        {
            return Machine.OrUnknown(Machine.CpuValue("model name") ?? Machine.CpuValue("Model"));
        }

        /// <summary>The processor's top clock (cpufreq), else its current one, e.g. "2600 MHz".</summary>
        public string GetFrenquency()
        {
            string khz = Machine.Read("/sys/devices/system/cpu/cpu0/cpufreq/cpuinfo_max_freq");
            if (khz != null) return long.Parse(khz) / 1000 + " MHz";
            string mhz = Machine.CpuValue("cpu MHz");
            return mhz == null ? Machine.Unknown : Math.Round(double.Parse(mhz, CultureInfo.InvariantCulture)) + " MHz";
        }

        /// <summary>The processor's maker (vendor_id of /proc/cpuinfo).</summary>
        public string GetCPUManu()
        {
            return Machine.OrUnknown(Machine.CpuValue("vendor_id"));
        }

        /// <summary>The number of physical cores (distinct package/core ids), else of logical processors.</summary>
        public int GetCores()
        {
            var cpus = Machine.CpuInfo();
            int cores = cpus.Where(c => c.ContainsKey("core id"))
                .Select(c => (c.TryGetValue("physical id", out string p) ? p : "") + "/" + c["core id"]).Distinct().Count();
            return cores > 0 ? cores : cpus.Count;
        }

        /// <summary>The number of logical processors (entries of /proc/cpuinfo).</summary>
        public int GetNumberofLogicalProcessors()
        {
            return Machine.CpuInfo().Count;
        }
    }

    public class NetWorkCard
    {
        /// <summary>The first network card's description.</summary>
        public string GetFrontNetWorkCard()
        {
            var cards = Cards();
            return cards.Count == 0 ? Machine.Unknown : cards[0];
        }

        /// <summary>Every network card's description, in one text.</summary>
        public string GetAverageMemory()
        {
            return Machine.OrUnknown(string.Join("; ", Cards()));
        }

        /// <summary>The interfaces of /sys/class/net backed by a device: name, driver and MAC address.</summary>
        private static List<string> Cards()
        {
            var cards = new List<string>();
            foreach (string dir in Machine.Dirs("/sys/class/net"))
            {
                if (!Directory.Exists(dir + "/device")) continue;
                string driver = Machine.Lines(dir + "/device/uevent").Where(l => l.StartsWith("DRIVER=")).Select(l => l.Substring(7)).FirstOrDefault();
                cards.Add(Path.GetFileName(dir) + " " + (driver ?? "") + " " + Machine.Read(dir + "/address"));
            }
            return cards;
        }
    }

    public class BIOS
    {
        /// <summary>The BIOS version (DMI bios_version).</summary>
        public string BIOSMajorMinorVersion
        {
            get { return Machine.OrUnknown(Machine.Dmi("bios_version")); }
        }
    }

    public class BaseBoard
    {
        /// <summary>The mainboard's maker and name (DMI board_vendor, board_name).</summary>
        public string Manufacturer
        {
            get { return Machine.OrUnknown(string.Join(" ", new[] { Machine.Dmi("board_vendor"), Machine.Dmi("board_name") }.Where(s => s != null))); }
        }

        /// <summary>The mainboard's serial number (DMI board_serial); "" when it gives none.</summary>
        public string SerialNumber
        {
            get { return Machine.Dmi("board_serial") ?? ""; }
        }
    }

    public class SiJi
    {
        /// <summary>1 when a remote-desktop server listens (TCP 3389 or 5900, /proc/net/tcp and tcp6), else 0.</summary>
        public int IsRemoteDesktopSupport()
        {
            foreach (string line in Machine.Lines("/proc/net/tcp").Concat(Machine.Lines("/proc/net/tcp6")))
            {
                string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length > 3 && f[3] == "0A" && (f[1].EndsWith(":0D3D") || f[1].EndsWith(":170C")))
                    return 1;
            }
            return 0;
        }
    }

    public class KeyBoard
    {
        /// <summary>The keyboards' names (input devices with a kbd handler and key repeat).</summary>
        public string GetKeyBoardInfo()
        {
            return Machine.OrUnknown(string.Join("; ", Machine.InputDevices("kbd", true)));
        }
    }

    public class Mouse
    {
        /// <summary>The pointing devices' names (input devices with a mouse handler).</summary>
        public string GetMouseInfo()
        {
            return Machine.OrUnknown(string.Join("; ", Machine.InputDevices("mouse", false)));
        }
    }

    public class CDROM
    {
        /// <summary>One text per optical drive (/sys/block/sr*): maker and model; empty when there are none.</summary>
        public string[] GetAverageMemory()
        {
            return Machine.Dirs("/sys/block", "sr*")
                .Select(d => (Machine.Read(d + "/device/vendor") + " " + Machine.Read(d + "/device/model")).Trim())
                .Select(s => s.Length == 0 ? Machine.Unknown : s).ToArray();
        }
    }

    public class Sound
    {
        /// <summary>One text per sound card (/proc/asound/cards); empty when there are none.</summary>
        public string[] GetAverageMemory()
        {
            return Machine.Lines("/proc/asound/cards").Where(l => l.Length > 0 && !char.IsWhiteSpace(l[0]) && l.Contains("]:"))
                .Select(l => l.Substring(l.IndexOf("]:") + 2).Trim()).ToArray();
        }
    }

    public class USBDisk
    {
        /// <summary>One text per USB device, host controllers included (/sys/bus/usb/devices): maker and product; empty when there are none.</summary>
        public List<string> GetUSBDrive()
        {
            return Machine.Dirs("/sys/bus/usb/devices").Where(d => !Path.GetFileName(d).Contains(":"))
                .Select(d => (Machine.Read(d + "/manufacturer") + " " + Machine.Read(d + "/product")).Trim())
                .Where(s => s.Length > 0).ToList();
        }
    }

    public class OtherDevice
    {
        /// <summary>The serial (UART) ports, e.g. "ttyS0 ttyS1"; empty text when there are none.</summary>
        public string GetSerialProt()
        {
            return string.Join(" ", Machine.SerialPorts(false));
        }
    }
}
