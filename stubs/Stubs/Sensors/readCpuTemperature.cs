// Stand-in for the sensor library's readCpuTemperature: whole-number readings from /sys/class/hwmon and /sys/class/thermal, "0" where there is no such sensor.
using System.Linq;

public static class readCpuTemperature
{
    public static string GetCPUTemperatureData()
    {
        return Temperature(new[] { "k10temp", "coretemp", "zenpower", "cpu_thermal" }, new[] { "x86_pkg_temp", "cpu-thermal", "cpu_thermal" });
    }

    /// <summary>The first fan's speed in rpm.</summary>
    public static string GetCPUSpeedData()
    {
        foreach (string dir in SystemInfoDLL.Machine.Dirs("/sys/class/hwmon"))
            foreach (string input in SystemInfoDLL.Machine.Dirs(dir, "fan*_input"))
                if (Value(input) > 0)
                    return Value(input).ToString();
        return "0";
    }

    public static string GetMainboardTemperatureData()
    {
        return Temperature(new[] { "nct6775", "nct6683", "it87", "w83627ehf", "acpitz" }, new[] { "acpitz" });
    }

    public static string GetDiskTemperatureData()
    {
        return Temperature(new[] { "drivetemp", "nvme" }, new string[0]);
    }

    public static string GetVideoTemperatureData()
    {
        return Temperature(new[] { "amdgpu", "radeon", "nouveau", "i915" }, new string[0]);
    }

    /// <summary>temp1 of the first hwmon chip with one of the names, else the first thermal zone of one of the types, in ℃.</summary>
    private static string Temperature(string[] chips, string[] zones)
    {
        foreach (string dir in SystemInfoDLL.Machine.Dirs("/sys/class/hwmon"))
            if (chips.Contains(SystemInfoDLL.Machine.Read(dir + "/name")) && Value(dir + "/temp1_input") > 0)
                return (Value(dir + "/temp1_input") / 1000).ToString();
        foreach (string dir in SystemInfoDLL.Machine.Dirs("/sys/class/thermal", "thermal_zone*"))
            if (zones.Contains(SystemInfoDLL.Machine.Read(dir + "/type")) && Value(dir + "/temp") > 0)
                return (Value(dir + "/temp") / 1000).ToString();
        return "0";
    }

    private static long Value(string path)
    {
        long.TryParse(SystemInfoDLL.Machine.Read(path), out long v);
        return v;
    }
}
