/*
 * Plain classes for reading JSON replies. Each outer class groups a Root envelope, holding code,
 * msg and a data list, with a DataItem type for the list's records. Because every outer class
 * reuses the names Root and DataItem, code must qualify them, as in MyRank.Root.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
namespace TestCSKin

{
    public class MyDeivceScoreList
    {
        public class Root
        {
            /// <summary>
            /// Keys missing from the JSON leave ints at 0 and strings or data at null, so data
            /// needs a null check before use.
            /// </summary>
            public int code { get; set; }
            public string msg { get; set; }
            public List<DataItem> data { get; set; }
        }
        public class DataItem
        {
            public int GameScore { get; set; }
            public int GameRank { get; set; }
            public int OfficeScore { get; set; }
            public int OfficeRank { get; set; }
            public int CPUScore { get; set; }
            public int CPURank { get; set; }
            public int VideoScore { get; set; }
            public int VideoRank { get; set; }
            public int MemoryScore { get; set; }
            public int MemoryRank { get; set; }
            public int DiskScore { get; set; }
            public int DiskRank { get; set; }
        }
    }
    public class MyComputerStatusList
    {
        public class Root
        {
            public int code { get; set; }
            public string msg { get; set; }
            public List<DataItem> data { get; set; }
        }

        public class DataItem
        {
            public string UUID { get; set; }
            public int ComputerStatus { get; set; }
            public int Command { get; set; }
        }
    }
    public class MyRank
    {

        public class Root
        {
            public int code { get; set; }
            public string msg { get; set; }
            public List<DataItem> data { get; set; }
        }

        public class DataItem
        {
            /// <summary>
            /// When no name matches exactly, Json.NET matches keys to these property names
            /// case-insensitively.
            /// </summary>
            public int Score { get; set; }
            public int BeYond { get; set; }
            public int Rank { get; set; }
            public string ImgURL { get; set; }
        } 

    }
    public class MyBenchMarkScoreRank
    {
        public class Root
        {
            public int code { get; set; }
            public string msg { get; set; }
            public List<DataItem> data { get; set; }
        }
        /// <summary>
        /// Only Rank is mapped; Json.NET by default skips JSON keys with no matching property, so
        /// items carrying more fields still read.
        /// </summary>
        public class DataItem
        {
            public int Rank { get; set; }
        }
    }
}
