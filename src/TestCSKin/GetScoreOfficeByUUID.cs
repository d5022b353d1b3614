/*
 * Shapes an office score reply: a Root envelope whose rows split the total into CPU, memory and
 * disk parts, filled for ScoreType.OfficeScore.
 */
using System.Collections.Generic;

using System.Runtime.CompilerServices;

namespace TestCSKin
{
    public class GetScoreOfficeByUUID
    {
        public class DataItem
        {
            /// <summary>
            /// Unlike the other score types, these scores are strings, so ordering them compares
            /// text unless they are parsed first.
            /// </summary>
            public string TotalScore { get; set; }
            public string OfficeCPUScore { get; set; }
            public string OfficeMemoryScore { get; set; }
            public string OfficeDiskScore { get; set; }
            public string TestTime { get; set; }
        }

        public class Root
        {
            public int code { get; set; }
            public string msg { get; set; }
            public List<DataItem> data { get; set; }
        }
    }
}
