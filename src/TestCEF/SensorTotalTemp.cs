/*
 * Represents one sensor row of six strings (image, location, current, low, height, avg), all set
 * by the constructor and exposed through plain properties. Readings are kept as strings, so any
 * comparison or averaging needs parsing by the caller. Each of the five static list getters
 * returns null as shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;

namespace TestCEF
{
#pragma warning disable CS1591
class SensorTotalTemp
{
    /// <summary>
    /// Stores each argument as given, with no validation, so a null or non-numeric reading reaches
    /// the properties unchanged.
    /// </summary>
    public SensorTotalTemp(string img, string location, string current, string low, string height, string avg)
    {
        this.img = img;
        this.location = location;
        this.current = current;
        this.low = low;
        this.height = height;
        this.avg = avg;
    }

    private string img;

    private string location;

    private string current;

    private string low;

    private string height;

    private string avg;

    public String IMG
    {
        get
        {
            return img;
        }

        set
        {
            img = value;
        }
    }

    public String Location
    {
        get
        {
            return location;
        }

        set
        {
            location = value;
        }
    }
    public String Current
    {
        get
        {
            return current;
        }

        set
        {
            current = value;
        }
    }

    public String Low
    {
        get
        {
            return low;
        }

        set
        {
            low = value;
        }
    }

    public String Height
    {
        get
        {
            return height;
        }

        set
        {
            height = value;
        }
    }

    public String Avg
    {
        get
        {
            return avg;
        }

        set
        {
            avg = value;
        }
    }

    /// <summary>
    /// Returns null rather than an empty list, so code that loops over the result must check for
    /// null first; the four getters below behave the same way.
    /// </summary>
    public static List<SensorTotalTemp> GetCPUTempList()
    {
        return null;
    }

    public static List<SensorTotalTemp> GetMainBoardTempList()
    {
        return null;
    }

    public static List<SensorTotalTemp> GetVideoList()
    {
        return null;
    }

    public static List<SensorTotalTemp> GetFanSpeedList()
    {
        return null;
    }

    public static List<SensorTotalTemp> GetDriverList()
    {
        return null;
    }
}
#pragma warning restore CS1591
}
