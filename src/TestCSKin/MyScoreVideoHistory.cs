/*
 * Holds one graphics-benchmark history row as five strings and fetches this machine's rows from
 * the history service. GetMyScoreVideoHistoryInfo gets the machine GUID, posts a query carrying it
 * and the working benchmark type, and reads each /my_history/item by child position: date, total,
 * FPS, model and chipset. It returns null for a null reply and an empty list when there are no
 * items.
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
    class MyScoreVideoHistory : Object
    {
        private string testTime;
        public string TestTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return testTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { testTime = value; }
        }
        private string totalScore;
        public string TotalScore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return totalScore; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { totalScore = value; }
        }
        private string videoFPS;
        public string VideoFPS
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return videoFPS; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { videoFPS = value; }
        }
        private string videoModel;
        public string VideoModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return videoModel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { videoModel = value; }
        }
        private string videoChipset;
        public string VideoChipset
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return videoChipset; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { videoChipset = value; }
        }

        /// <summary>
        /// Stores the values as given; the loader passes them already trimmed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyScoreVideoHistory(string testTime, string totalScore, string videoFPS, string videoModel, string videoChipset)
        {
            this.testTime = testTime;
            this.totalScore = totalScore;
            this.videoFPS = videoFPS;
            this.videoModel = videoModel;
            this.videoChipset = videoChipset;        
        }

        /// <summary>
        /// Uses the same history URL as the other score classes; the child order read here holds
        /// only for replies laid out as date, total, FPS, model, chipset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<MyScoreVideoHistory> GetMyScoreVideoHistoryInfo()
        { 
            Encoding endocing;
            string strOpDate;
            string strTotalScore;
            string strFPS;
            string strVideoModel;
            string strVideoChipset;
            List<MyScoreVideoHistory> VideoHistory = new List<MyScoreVideoHistory>();
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading the reply does not fetch external DTDs or entities.
            doc.XmlResolver = null;
            string myGuid = null;
            // myGuid stays null if the lookup fails and is then concatenated as empty in the
            // query.
            MyCommon.GetMachineGuid(ref myGuid);
            string s = MyCommon.http(MyCommon.c_strGetTestHistoryURL + "?number=" + myGuid + "&bencheName=" + MyCommon.C_strBenchmarkWorkingType, "POST", "", out endocing);
            if (s != null)
            {
                // LoadXml throws XmlException on a reply that is not well-formed XML; nothing here
                // catches it.
                doc.LoadXml(s);
                XmlNodeList node = doc.SelectNodes("/my_history/item");
                foreach (XmlNode item in node)
                {
                    // Fields are taken by position: an item with fewer than five child nodes gives
                    // a null node and a NullReferenceException.
                    strOpDate = item.ChildNodes[0].InnerText;
                    strTotalScore = item.ChildNodes[1].InnerText;
                    strFPS = item.ChildNodes[2].InnerText;
                    strVideoModel = item.ChildNodes[3].InnerText;
                    strVideoChipset = item.ChildNodes[4].InnerText;
                    // Each value is trimmed, so " 60 " is stored as "60".
                    VideoHistory.Add(new MyScoreVideoHistory(strOpDate.Trim(), strTotalScore.Trim(), strFPS.Trim(), strVideoModel.Trim(), strVideoChipset.Trim()));
                }
                return VideoHistory;
            }
            else
            {
                return null;
            }
        }
    }
}
