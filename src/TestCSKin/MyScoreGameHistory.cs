/*
 * Holds one game-benchmark history row as six strings and fetches this machine's rows from the
 * history service. GetMyScoreTotalPCHistory gets the machine GUID, posts a query carrying it and
 * the working benchmark type, and reads each /my_history/item by child position: date, total, CPU,
 * video, memory and disk. It returns null when the reply is null and an empty list when the reply
 * has no items.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using TestCSKin.Utils;
using System.Runtime.CompilerServices;

namespace TestCSKin
{
    class MyScoreGameHistory : Object
    {
        private string testTime;
        public string TestTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return testTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { testTime = value; }
        }
        private string totalGameScore;
        public string TotalGameScore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return totalGameScore; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { totalGameScore = value; }
        }
        private string gameCPUScore;
        public string GameCPUScore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return gameCPUScore; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { gameCPUScore = value; }
        }
        private string gameVideoScore;
        public string GameVideoScore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return gameVideoScore; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { gameVideoScore = value; }
        }
        private string gameMemoryScore;
        public string GameMemoryScore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return gameMemoryScore; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { gameMemoryScore = value; }
        }
        private string gameDiskScore;
        public string GameDiskScore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return gameDiskScore; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { gameDiskScore = value; }
        }

        /// <summary>
        /// Stores the values as given; GetMyScoreTotalPCHistory passes them already trimmed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyScoreGameHistory(string testTime,string totalGameScore,string gameCPUScore,string gameVideoScore,string gameMemoryScore,string gameDiskScore)
        {
            this.testTime = testTime;
            this.totalGameScore = totalGameScore;
            this.gameCPUScore = gameCPUScore;
            this.gameVideoScore = gameVideoScore;
            this.gameMemoryScore = gameMemoryScore;
            this.gameDiskScore = gameDiskScore;        
        }

        /// <summary>
        /// The same history URL is used whatever C_strBenchmarkWorkingType holds, and the children
        /// are read in this class's order regardless of the type sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<MyScoreGameHistory> GetMyScoreTotalPCHistory()
        {
            Encoding endocing;
            string strOpDate;
            string strTotalGameScore;
            string strGameCPUScore;
            string strGameVideoScore;
            string strGameMemoryScore;
            string strGameDiskScore;

            List<MyScoreGameHistory> totalPCHistory = new List<MyScoreGameHistory>();

            XmlDocument doc = new XmlDocument();
            // With no resolver, loading the reply does not fetch external DTDs or entities.
            doc.XmlResolver = null;
            string myGuid = null;
            // myGuid stays null if the lookup fails and is then concatenated as empty, giving
            // "?number=&bencheName=...".
            MyCommon.GetMachineGuid(ref myGuid);

            // The parameters travel in the URL query and the POST body is empty.
            string s = MyCommon.http(MyCommon.c_strGetTestHistoryURL + "?number=" + myGuid + "&bencheName=" + MyCommon.C_strBenchmarkWorkingType, "POST", "", out endocing);
            if (s != null)
            {
                // LoadXml throws XmlException on a reply that is not well-formed XML; nothing here
                // catches it.
                doc.LoadXml(s);
                XmlNodeList node = doc.SelectNodes("/my_history/item");
                foreach (XmlNode item in node)
                {
                    // Fields are taken by position, not by name: an item with fewer than six child
                    // nodes gives a null node and a NullReferenceException, and a comment node
                    // among them shifts every field.
                    strOpDate = item.ChildNodes[0].InnerText;
                    strTotalGameScore = item.ChildNodes[1].InnerText;
                    strGameCPUScore = item.ChildNodes[2].InnerText;
                    strGameVideoScore = item.ChildNodes[3].InnerText;
                    strGameMemoryScore = item.ChildNodes[4].InnerText;
                    strGameDiskScore = item.ChildNodes[5].InnerText;
                    // Each value is trimmed, so " 1520 " is stored as "1520".
                    totalPCHistory.Add(new MyScoreGameHistory(strOpDate.Trim(), strTotalGameScore.Trim(), strGameCPUScore.Trim(), strGameVideoScore.Trim(), strGameMemoryScore.Trim(),strGameDiskScore.Trim()));
                }
                return totalPCHistory;
            }
            else
            {
                return null;
            }
        }
    }
}
