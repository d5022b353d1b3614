/*
 * Holds one office-benchmark history row as five strings and fetches this machine's rows from the
 * history service. GetMyScoreTotalOfficeHistory stores the GUID in the shared
 * MyCommon._strMachineGuid, posts a query with it and the working benchmark type, and reads each
 * /my_history/item by child position: date, total, CPU, memory and disk. It returns null for a
 * null reply and an empty list when there are no items.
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
    class MyScoreOfficeHistory : Object
    {
        private string testTime;
        public string TestTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return testTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { testTime = value; }
        }
        private string totalOfficeScore;
        public string TotalOfficeScore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return totalOfficeScore; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { totalOfficeScore = value; }
        }
        private string officeCPUScore;
        public string OfficeCPUScore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return officeCPUScore; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { officeCPUScore = value; }
        }
        private string officeMemoryScore;
        public string OfficeMemoryScore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return officeMemoryScore; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { officeMemoryScore = value; }
        }
        private string officeDiskScore;
        public string OfficeDiskScore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return officeDiskScore; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { officeDiskScore = value; }
        }

        /// <summary>
        /// Stores the values as given; the loader passes them already trimmed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyScoreOfficeHistory(string testTime,string totalOfficeScore,string officeCPUScore,string officeMemoryScore, string officeDiskScore)
        {
            this.testTime = testTime;
            this.totalOfficeScore = totalOfficeScore;
            this.officeCPUScore = officeCPUScore;
            this.officeMemoryScore = officeMemoryScore;
            this.officeDiskScore = officeDiskScore;        
        }

        /// <summary>
        /// The history URL is the same for every kind; the children are read in this class's order
        /// whatever C_strBenchmarkWorkingType sends.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<MyScoreOfficeHistory> GetMyScoreTotalOfficeHistory()
        {
            Encoding endocing;
            string strOpDate;
            string strTotalOfficeScore;
            string strOfficeCPUScore;
            string strOfficeMemoryScore;
            string strOfficeDiskScore;
            List<MyScoreOfficeHistory> totalOfficeHistory = new List<MyScoreOfficeHistory>();

            XmlDocument doc = new XmlDocument();            
            // With no resolver, loading the reply does not fetch external DTDs or entities.
            doc.XmlResolver = null;
            // The GUID goes into the shared MyCommon._strMachineGuid and stays there for other
            // code; if it is left null, the query carries "number=" with nothing after it.
            MyCommon.GetMachineGuid(ref MyCommon._strMachineGuid);

            string s = MyCommon.http(MyCommon.c_strGetTestHistoryURL + "?number=" + MyCommon._strMachineGuid + "&bencheName=" + MyCommon.C_strBenchmarkWorkingType, "POST", "", out endocing);
            if (s != null)
            {
                // LoadXml throws XmlException on a reply that is not well-formed XML; nothing here
                // catches it.
                doc.LoadXml(s);
                XmlNodeList node = doc.SelectNodes("/my_history/item");
                foreach (XmlNode item in node)
                {
                    // Fields are taken by position: an item with fewer than five child nodes gives
                    // a null node and a NullReferenceException, and any extra node before them
                    // shifts every field.
                    strOpDate = item.ChildNodes[0].InnerText;
                    strTotalOfficeScore = item.ChildNodes[1].InnerText;
                    strOfficeCPUScore = item.ChildNodes[2].InnerText;
                    strOfficeMemoryScore = item.ChildNodes[3].InnerText;
                    strOfficeDiskScore = item.ChildNodes[4].InnerText;
                    // Each value is trimmed before it is stored, so " 830 " becomes "830".
                    totalOfficeHistory.Add(new MyScoreOfficeHistory(strOpDate.Trim(), strTotalOfficeScore.Trim(), strOfficeCPUScore.Trim(), strOfficeMemoryScore.Trim(), strOfficeDiskScore.Trim()));
                }
                return totalOfficeHistory;
            }
            else
            {
                return null;
            }
        }
    }
}
