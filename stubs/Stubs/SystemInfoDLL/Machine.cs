// Stand-in for the maker's system-information library (SystemInfoDLL): the shared reader of this
// machine's facts from /proc, /sys, /etc and the X screen, used by its classes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace SystemInfoDLL
{
    internal static class Machine
    {
        /// <summary>The text the screens show for a fact this machine does not give.</summary>
        internal const string Unknown = "未知";

        /// <summary>The first line of a file, trimmed; null when it is missing, unreadable or empty.</summary>
        internal static string Read(string path)
        {
            try
            {
                string s = File.ReadAllText(path).Trim('\0', ' ', '\n', '\r', '\t');
                return s.Length == 0 ? null : s.Split('\n')[0].Trim();
            }
            catch { return null; }
        }

        internal static string[] Lines(string path)
        {
            try { return File.ReadAllLines(path); } catch { return new string[0]; }
        }

        internal static string[] Dirs(string path, string pattern = "*")
        {
            try { return Directory.GetFileSystemEntries(path, pattern).OrderBy(p => p, StringComparer.Ordinal).ToArray(); }
            catch { return new string[0]; }
        }

        internal static string OrUnknown(string s)
        {
            return string.IsNullOrWhiteSpace(s) ? Unknown : s;
        }

        /// <summary>A value of /sys/class/dmi/id (sys_vendor, product_name, board_vendor, bios_version...).</summary>
        internal static string Dmi(string name)
        {
            return Read("/sys/class/dmi/id/" + name);
        }

        internal static string OsRelease(string key)
        {
            foreach (string line in Lines("/etc/os-release"))
                if (line.StartsWith(key + "="))
                    return line.Substring(key.Length + 1).Trim('"');
            return null;
        }

        /// <summary>The "key : value" pairs of /proc/cpuinfo, one dictionary per logical processor.</summary>
        internal static List<Dictionary<string, string>> CpuInfo()
        {
            var cpus = new List<Dictionary<string, string>>();
            Dictionary<string, string> cur = null;
            foreach (string line in Lines("/proc/cpuinfo"))
            {
                int i = line.IndexOf(':');
                if (i < 0) { cur = null; continue; }
                if (cur == null) cpus.Add(cur = new Dictionary<string, string>());
                string key = line.Substring(0, i).Trim();
                if (!cur.ContainsKey(key)) cur[key] = line.Substring(i + 1).Trim();
            }
            return cpus.Where(c => c.ContainsKey("processor")).ToList();
        }

        internal static string CpuValue(string key)
        {
            foreach (var cpu in CpuInfo())
                if (cpu.TryGetValue(key, out string v) && v.Length > 0)
                    return v;
            return null;
        }

        /// <summary>A /proc/meminfo value in kB, or 0.</summary>
        internal static long MemInfoKb(string key)
        {
            foreach (string line in Lines("/proc/meminfo"))
                if (line.StartsWith(key + ":"))
                    return long.Parse(line.Substring(key.Length + 1).Trim().Split(' ')[0], CultureInfo.InvariantCulture);
            return 0;
        }

        /// <summary>
        /// The filled memory slots of the DMI tables (type 17 entries of /sys/firmware/dmi/entries):
        /// Manufacturer, PartNumber, Size, Speed and ConfiguredClockSpeed (MT/s, "" when not given),
        /// DeviceLocator and BankLabel ("" when not given); empty when the tables can't be read.
        /// </summary>
        internal static List<Dictionary<string, string>> MemoryModules()
        {
            var modules = new List<Dictionary<string, string>>();
            foreach (string dir in Dirs("/sys/firmware/dmi/entries", "17-*"))
            {
                byte[] raw;
                try { raw = File.ReadAllBytes(dir + "/raw"); } catch { continue; }
                int len = raw.Length > 1 ? raw[1] : 0;
                int size = len > 0x0D && raw.Length > 0x0D ? BitConverter.ToUInt16(raw, 0x0C) : 0;
                if (size == 0 || size == 0xFFFF) continue;
                double mb = size == 0x7FFF && len >= 0x20 ? BitConverter.ToUInt32(raw, 0x1C)
                    : (size & 0x8000) != 0 ? (size & 0x7FFF) / 1024.0 : size;
                string[] texts = System.Text.Encoding.ASCII.GetString(raw, len, raw.Length - len).Split('\0');
                Func<int, string> text = at => at < len && raw[at] > 0 && raw[at] <= texts.Length ? texts[raw[at] - 1].Trim() : "";
                Func<int, string> speed = at => len < at + 2 || BitConverter.ToUInt16(raw, at) == 0 ? "" : BitConverter.ToUInt16(raw, at).ToString();
                modules.Add(new Dictionary<string, string> {
                    { "Manufacturer", text(0x17) }, { "PartNumber", text(0x1A) }, { "Size", Gb(mb * 1024 * 1024) },
                    { "Speed", speed(0x15) }, { "ConfiguredClockSpeed", speed(0x20) }, { "DeviceLocator", text(0x10) }, { "BankLabel", text(0x11) } });
            }
            return modules;
        }

        internal static string Gb(double bytes)
        {
            return (bytes / (1024.0 * 1024 * 1024)).ToString("0.0", CultureInfo.InvariantCulture) + " GB";
        }

        /// <summary>The physical disks of /sys/block (not loop, ram, zram or device-mapper): name, model and size in bytes.</summary>
        internal static List<Tuple<string, string, long>> Disks()
        {
            var disks = new List<Tuple<string, string, long>>();
            foreach (string dir in Dirs("/sys/block"))
            {
                string name = Path.GetFileName(dir);
                if (Directory.Exists("/sys/devices/virtual/block/" + name) || !Directory.Exists(dir + "/device"))
                    continue;
                if (name.StartsWith("sr")) continue;
                string model = Read(dir + "/device/model") ?? name;
                long.TryParse(Read(dir + "/size"), out long sectors);
                disks.Add(Tuple.Create(name, model, sectors * 512));
            }
            return disks;
        }

        /// <summary>The mounted file systems of block devices (/proc/mounts): mount point and size in bytes.</summary>
        internal static List<Tuple<string, long>> Volumes()
        {
            var volumes = new List<Tuple<string, long>>();
            foreach (string line in Lines("/proc/mounts"))
            {
                string[] f = line.Split(' ');
                if (f.Length < 3 || !f[0].StartsWith("/dev/")) continue;
                string mount = f[1].Replace("\\040", " ");
                if (volumes.Any(v => v.Item1 == mount)) continue;
                try { volumes.Add(Tuple.Create(mount, new DriveInfo(mount).TotalSize)); } catch { }
            }
            return volumes;
        }

        /// <summary>The vendor and device name from the PCI id list when the machine has one, else "[vvvv:dddd]".</summary>
        internal static string PciName(string vendor, string device)
        {
            vendor = (vendor ?? "").Replace("0x", "");
            device = (device ?? "").Replace("0x", "");
            string file = new[] { "/usr/share/misc/pci.ids", "/usr/share/hwdata/pci.ids" }.FirstOrDefault(File.Exists);
            string vendorName = null;
            foreach (string line in file == null ? new string[0] : Lines(file))
            {
                if (line.StartsWith("#") || line.Length < 6) continue;
                if (vendorName == null)
                {
                    if (line.StartsWith(vendor + "  ")) vendorName = line.Substring(6);
                }
                else if (!line.StartsWith("\t")) break;
                else if (line.StartsWith("\t" + device + "  ")) return vendorName + " " + line.Substring(7);
            }
            return (vendorName == null ? "" : vendorName + " ") + "[" + vendor + ":" + device + "]";
        }

        /// <summary>The display adapters (PCI class 03): PCI address and name.</summary>
        internal static List<Tuple<string, string>> VideoAdapters()
        {
            var list = new List<Tuple<string, string>>();
            foreach (string dir in Dirs("/sys/bus/pci/devices"))
                if ((Read(dir + "/class") ?? "").StartsWith("0x03"))
                    list.Add(Tuple.Create(Path.GetFileName(dir), PciName(Read(dir + "/vendor"), Read(dir + "/device"))));
            return list;
        }

        /// <summary>The screen modes this machine knows: those of the connected drm outputs and the X screens' sizes.</summary>
        internal static List<System.Drawing.Size> ScreenModes()
        {
            var modes = new List<System.Drawing.Size>();
            foreach (string dir in Dirs("/sys/class/drm", "card*-*"))
                if (Read(dir + "/status") == "connected")
                    foreach (string m in Lines(dir + "/modes"))
                    {
                        string[] wh = m.Split('x');
                        if (wh.Length == 2 && int.TryParse(wh[0], out int w) && int.TryParse(new string(wh[1].TakeWhile(char.IsDigit).ToArray()), out int h))
                            modes.Add(new System.Drawing.Size(w, h));
                    }
            try
            {
                foreach (var screen in System.Windows.Forms.Screen.AllScreens)
                    modes.Add(screen.Bounds.Size);
            }
            catch { }
            return modes.Where(s => s.Width > 0 && s.Height > 0).ToList();
        }

        /// <summary>The maker of each connected monitor, from the three-letter id in its EDID.</summary>
        internal static List<string> MonitorMakers()
        {
            var makers = new List<string>();
            foreach (string dir in Dirs("/sys/class/drm", "card*-*"))
            {
                byte[] edid;
                try { edid = File.ReadAllBytes(dir + "/edid"); } catch { continue; }
                if (edid.Length < 128) continue;
                int id = (edid[8] << 8) | edid[9];
                makers.Add(new string(new[] { (char)('A' - 1 + ((id >> 10) & 31)), (char)('A' - 1 + ((id >> 5) & 31)), (char)('A' - 1 + (id & 31)) }));
            }
            return makers;
        }

        /// <summary>The names of the input devices (/proc/bus/input/devices) that have the given handler, e.g. "kbd" or "mouse".</summary>
        internal static List<string> InputDevices(string handler, bool withRepeat)
        {
            var names = new List<string>();
            string name = null, handlers = "";
            foreach (string line in Lines("/proc/bus/input/devices").Concat(new[] { "" }))
            {
                if (line.StartsWith("N: Name=")) name = line.Substring(8).Trim('"');
                else if (line.StartsWith("H: Handlers=")) handlers = " " + line.Substring(12) + " ";
                else if (line.StartsWith("B: EV=") && withRepeat
                         && (long.Parse(line.Substring(6), NumberStyles.HexNumber) & 0x100000) == 0) handlers = "";
                else if (line.Length == 0)
                {
                    if (name != null && handlers.Contains(" " + handler)) names.Add(name);
                    name = null; handlers = "";
                }
            }
            return names;
        }

        /// <summary>The serial ports of /sys/class/tty: the UART ones (a real port type) or the USB ones.</summary>
        internal static List<string> SerialPorts(bool usb)
        {
            var ports = new List<string>();
            foreach (string dir in Dirs("/sys/class/tty"))
            {
                string name = Path.GetFileName(dir);
                if (usb ? (name.StartsWith("ttyUSB") || name.StartsWith("ttyACM"))
                        : (name.StartsWith("ttyS") && Read(dir + "/type") != null && Read(dir + "/type") != "0"))
                    ports.Add(name);
            }
            return ports;
        }
    }
}
