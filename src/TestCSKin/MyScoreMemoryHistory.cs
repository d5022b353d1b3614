/*
 * Holds one memory test record as six strings: test time, total score, total size, speed, brand
 * and channel. It can also build a list of such records from the static fields of
 * MyHardwareDetail. Each property is a plain get/set over its own field, and the constructor only
 * assigns them.
 */
using System.Collections.Generic;

namespace TestCSKin
{
    class MyScoreMemoryHistory
    {
        /// <summary>
        /// None of these fields is checked or converted, so a score or size is stored as whatever
        /// text is given, including null.
        /// </summary>
        private string testTime;
        private string totalScore;
        private string memoryTotalSize;
        private string memoryMHz;
        private string memoryBrand;
        private string memoryChannel;

        public string TestTime
        {
            get
            {
                return testTime;
            }
            set
            {
                testTime = value;
            }
        }



        public string TotalScore
        {
            get
            {
                return totalScore;
            }
            set
            {
                totalScore = value;
            }
        }

        public string MemoryBrand
        {
            get
            {
                return memoryBrand;
            }
            set
            {
                memoryBrand = value;
            }
        }

        public string MemoryTotalSize
        {
            get
            {
                return memoryTotalSize;
            }
            set
            {
                memoryTotalSize = value;
            }
        }

        public string MemoryMHz
        {
            get
            {
                return memoryMHz;
            }
            set
            {
                memoryMHz = value;
            }
        }

        public string MemoryChannel
        {
            get
            {
                return memoryChannel;
            }
            set
            {
                memoryChannel = value;
            }
        }

        public MyScoreMemoryHistory(string testTime, string totalScore, string memoryTotalSize, string memoryMHz, string memoryBrand, string memoryChannel)
        {
            TestTime = testTime;
            TotalScore = totalScore;
            MemoryTotalSize = memoryTotalSize;
            MemoryMHz = memoryMHz;
            MemoryBrand = memoryBrand;
            MemoryChannel = memoryChannel;
        }
        /// <summary>
        /// Reads the MyHardwareDetail fields at the moment of the call, so the record shows
        /// whatever those fields hold then. The list always holds exactly one entry.
        /// </summary>
        public static List<MyScoreMemoryHistory> GetMyScoreHistoryInfo()
        {
            List<MyScoreMemoryHistory> lstInfo = new List<MyScoreMemoryHistory>();
            // All six arguments are strings passed by position, so swapping two here would still
            // compile but store each value under the wrong property.
            MyScoreMemoryHistory info = new MyScoreMemoryHistory(
                     MyHardwareDetail.strMemoryTestTime,
                    MyHardwareDetail.myMemoryTestResultEntity.QWSTestScore,
                    MyHardwareDetail.strMemoryTotalSize,
                    MyHardwareDetail.strMemoryMHz,
                    MyHardwareDetail.strMemoryBrand,
                       MyHardwareDetail.strMemoryChannel
                    );
            lstInfo.Add(info);

            return lstInfo;
        }

    }
}
