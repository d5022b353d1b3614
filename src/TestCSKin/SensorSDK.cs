/*
 * Holds three shared static DataTables for sensor data. CreateDataTable, which Program calls
 * before showing the main form, and the set and refresh methods all have empty bodies and do not
 * touch the tables.
 */
using System.Data;
using System.Windows.Forms;

namespace TestCSKin
{
    public class SensorSDK
    {
 
        public static DataTable dtFirstTemperature = new DataTable();
        public static DataTable dtCPUTemperature = new DataTable();
        public static DataTable dtTotalSensor = new DataTable(); 
        public SensorSDK()
        {

        }

        public static void CreateDataTable()
        {

        }
        private static void SetSensorData(string strLocation, int iType, int iOrders, string strImg, double dCurrent)
        {
           
        }
        public static void RefreshSensorInfo()
        {
 
        }

    }
}
