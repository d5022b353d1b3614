/*
 * GetMyRank sends a POST to the rank URL with the escaped UUID as the number parameter, and
 * returns "0" when that call returns null. The other three methods return "0" without making any
 * request.
 */
using System;
using TestCSKin.Utils;

namespace TestCSKin.Model
{
    class Rank
    {
        //我的
        public static string GetMyRank(string strUUID)
        {
            return MyCommon.http(MyCommon.c_strRankURL + "?number=" + Uri.EscapeDataString(strUUID), "POST", "", "") ?? "0";
        }
        //通用基准分
        public static string GetMyBenchMarkScoreRank(string strUUID, string strScore)
        {
            return "0";
        }

        //上传个人的图标
        public static string UploadFileInfo(string strUUID, string strUploadFileName)
        {
            return "0";
        }

        public static string UpdateDefultIcon(string strUUID)
        {
            return "0";
        }

     }
}
