/*
 * Models one computer-information entry as title, description and URL strings, and declares static
 * methods returning entry lists or a Hashtable, all of which return null.
 */
using System.Collections;
using System.Collections.Generic;
using System.Management;

namespace TestCSKin
{
    class MyComputerBaseInfo
    {
        private string title, description, url;
        /// <summary>
        /// One list shared by every caller in the process; it starts empty and nothing here adds to
        /// it.
        /// </summary>
        public static List<MyComputerBaseInfo> myComputerBaseInfo = new List<MyComputerBaseInfo>();

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string URL
        {
            get { return url; }
            set { url = value; }
        }
        /// <summary>
        /// Arguments are not stored, so Title, Description and URL read null until set through
        /// their properties.
        /// </summary>
        public MyComputerBaseInfo(string title, string description, string url)
        {

        }
        /// <summary>
        /// 初始化和获取MyComputerBaseInfo数据
        /// </summary>
        /// <returns> list类型的MyComputerBaseInfo列表</returns>
        public static List<MyComputerBaseInfo> GetMyComputerBaseInfo()
        {
            // Returns null rather than an empty list, so callers must check for null before
            // iterating.
            return null;
        }

        /// <summary>
        /// 初始化MyComputerBaseInfo相关数据。
        /// </summary>
        /// <returns> list<MyComputerBaseInfo> </returns>
        private static List<MyComputerBaseInfo> initMyComputerBaseInfo()
        {
            return null;
        }

        /// <summary>
        /// 获取计算机基本信息。
        /// </summary>
        /// <returns> System.Collections.Hashtable </returns>
        public static Hashtable GetMyBaseComputerWMI()
        {
            return null;
        }

    }
}
