/*
 * Holds one row of sensor summary data as six strings, IMG, Location, Current, Low, Height and
 * Avg, and offers five static methods that return lists of such rows. Each property is a plain
 * get/set over its own field, and the constructor sets all six. Each list method returns a new,
 * empty list, so callers always get zero rows.
 */
using System.Collections.Generic;

namespace TestCSKin
{
        class SensorTotalTemp
        {
            /// <summary>
            /// Values are kept as text with no parsing or range check, so nothing makes Low, Height
            /// or Avg agree with Current, and any formatting is up to whoever builds the row.
            /// </summary>
            private string img;
            private string location;
            private string current;
            private string low;
            private string height;
            private string avg;


            public string IMG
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

            public string Location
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


            public string Current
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

            public string Low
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

            public string Height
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

            public string Avg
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
            /// Parameters follow the order in which the properties are declared; all six are
            /// strings, so a swapped argument compiles and stores its value under the wrong
            /// property.
            /// </summary>
            public SensorTotalTemp(string img,string location, string current, string low, string height, string avg)
            {
                IMG = img;
                Location = location;
                Current = current;
                Low = low;
                Height = height;
                Avg = avg;
            }
            /// <summary>
            /// Builds a fresh list on every call, so a caller may change it without affecting later
            /// calls.
            /// </summary>
            public static List<SensorTotalTemp> GetCPUTempList()
            {
                List<SensorTotalTemp> lstTotalInfo = new List<SensorTotalTemp>();

                return lstTotalInfo;
            }
            public static List<SensorTotalTemp> GetMainBoardTempList()
            {
                List<SensorTotalTemp> lstTotalInfo = new List<SensorTotalTemp>();

                return lstTotalInfo;
            }
            public static List<SensorTotalTemp> GetVideoList()
            {
                List<SensorTotalTemp> lstTotalInfo = new List<SensorTotalTemp>();

                return lstTotalInfo;
            }
            public static List<SensorTotalTemp> GetFanSpeedList()
            {
                List<SensorTotalTemp> lstTotalInfo = new List<SensorTotalTemp>();

                return lstTotalInfo;
            }

            /// <summary>
            /// Like the other four list methods, returns an empty list, so anything bound to it
            /// shows no rows.
            /// </summary>
            public static List<SensorTotalTemp> GetDriverList()
            {
                List<SensorTotalTemp> lstTotalInfo = new List<SensorTotalTemp>();

                return lstTotalInfo;
            }
        }
    }
