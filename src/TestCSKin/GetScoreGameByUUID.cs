/*
 * Shapes a game score reply: a Root envelope whose rows split the total into CPU, video, memory
 * and disk parts, filled for ScoreType.GameScore.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace TestCSKin
{
    public class GetScoreGameByUUID
    {
        public class DataItem
        {
            public int TotalScore { get; set; }
            public int GameCPUScore { get; set; }
            public int GameVideoScore { get; set; }
            public int GameMemoryScore { get; set; }
            public int GameDiskScore { get; set; }
            /// <summary>
            /// TestTime is kept as text, so sorting or comparing runs by date needs it parsed
            /// first.
            /// </summary>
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
