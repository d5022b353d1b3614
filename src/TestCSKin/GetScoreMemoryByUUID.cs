/*
 * Shapes a memory score reply: a Root envelope whose rows carry module details and measured
 * bandwidths, filled for ScoreType.MemoryScore.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace TestCSKin
{
    public class GetScoreMemoryByUUID
    {
        public class DataItem
        {
            public int TotalScore { get; set; }
            public string MemoryBrand { get; set; }
            /// <summary>
            /// Size, clock speed and channel are held as text, so any arithmetic on them needs
            /// parsing first.
            /// </summary>
            public string MemoryTotalSize { get; set; }
            public string MemoryMHz { get; set; }
            public string MemoryChannel { get; set; }
            /// <summary>
            /// The two bandwidths are doubles, the only fractional values among the score reply
            /// types.
            /// </summary>
            public double MemoryReadBandWidth { get; set; }
            public double MemoryWriteBandWidth { get; set; }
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
