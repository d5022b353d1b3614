/*
 * Keeps three static DataTables and two static counters for the whole app; the tables start with
 * no columns or rows. CreateDataTable, SetSensorData and RefreshSensorInfo have empty bodies, so
 * none of them changes this state.
 */
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using HDDogDeskBand;
using System.Data;
using System.Management;
using Microsoft.Win32;
using CefSharp;
using CefSharp.WinForms;
using XGUARD_DATA;
namespace TestCEF
{
#pragma warning disable CS1591
public class SensorSDK
{
    public static DataTable dtFirstTemperature = new DataTable();
    public static DataTable dtCPUTemperature = new DataTable();
    public static DataTable dtTotalSensor = new DataTable();

    public static int iCountShowBlue = 0;
    public static int iCountShowBlueBattery = 0;
    public static void CreateDataTable()
    {
    }
    private static void SetSensorData(string strLocation, int iType, int iOrders, string strImg, double strCurrent)
    {
    }
    public static void RefreshSensorInfo()
    {
    }

}
#pragma warning restore CS1591
}
