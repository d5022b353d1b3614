/*
 * Shapes a CPU score reply: a Root envelope with a status code, a message and CPU result rows,
 * filled for ScoreType.CPUScore.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace TestCSKin
{
    public class GetScoreCPUByUUID
    {
        public class DataItem
        {
            public string CPUName { get; set; }
            public int SingleScore { get; set; }
            public int NumberOfCores { get; set; }
            public int ProcessorCount { get; set; }
            public int TotalScore { get; set; }
            public string TestTime { get; set; }
        }

        public class Root
        {
            public int code { get; set; }
            public string msg { get; set; }
            /// <summary>
            /// If the reply has no data key, this stays null; an empty JSON array gives an empty
            /// list.
            /// </summary>
            public List<DataItem> data { get; set; }
        }
    }
}
