/*
 * Starts the graphics benchmark through FrmVideo3DMarkDownload, reads the video adapter's model
 * and chipset, asks the update service for the current benchmark version and download URL, and
 * posts graphics scores. CheckUpdateStatus decrypts the reply with MyCommon.DESDecrypt and hands
 * the JSON to GetFileURL, which picks out the version and file_url keys.
 */
using System;
using System.Management;
using System.Windows.Forms;
using TestCSKin.Utils;
using TestCSKin.Model;
using System.Runtime.CompilerServices;

namespace TestCSKin.Bench
{
    class BenchVideo : Object
    {
        /// <summary>
        /// The form's constructor already attaches its own stdout handler; this adds
        /// VideoBench.Instance.ReadStdOutput after it, so each stdout line of the benchmark reaches
        /// both, the form's handler first. The call blocks until the dialog closes or the benchmark
        /// exits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RunBench3DMark()
        {
            FrmVideo3DMarkDownload frmVideo3DMarkDownload = new FrmVideo3DMarkDownload();
            frmVideo3DMarkDownload.ReadStdOutput += VideoBench.Instance.ReadStdOutput;
            frmVideo3DMarkDownload.CheckIsPopVideo3DMarkFrm();

        }

        /// <summary>
        /// Reads both values from a new CollectorVideo on each call; the chipset comes from its
        /// VideoPlatform property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadVideoInfo(out string strVideoModel, out string strVideoChipset)
        {
            CollectorVideo adaptor = new CollectorVideo();
            strVideoModel = adaptor.VideoModel;
            strVideoChipset = adaptor.VideoPlatform; 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckUpdateStatus(ref string strVersion, ref string strFileURL)
        {
            // A null reply makes Trim throw NullReferenceException.
            string strReply = MyCommon.http(MyCommon.c_strCheckUpdateURL, "POST", "op=Bench3DMarkDownload", "");
            string jsonStr = MyCommon.DESDecrypt(strReply.Trim());
            GetFileURL(jsonStr, ref strVersion, ref strFileURL);
        }

        //get download file URL
        private static void GetFileURL(string json,ref string version,ref string fileURL)
        {
            // fileURL is reset to "" first, but version keeps its previous value when the key is
            // missing. Key matches are exact and case-sensitive; JObject.Parse throws on text that
            // is not a JSON object.
            fileURL = "";
            Newtonsoft.Json.Linq.JObject jo = Newtonsoft.Json.Linq.JObject.Parse(json);
            foreach (var item in jo)
            {
                if (item.Key == "version")
                {
                    version = item.Value.ToString();
                }
                else if (item.Key == "file_url")
                {
                    fileURL = item.Value.ToString();
                }
            }
        }

        //write finished test scores to databases.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string InfocVideoBench(string strVideoModel, string strVideoChipset, string strScore_Total, string strVideoFPS)
        {
            // brand and graphicchip both carry the chipset string. Returns number on a positive
            // reply and "" on failure, or null if GetMachineGuid gave nothing and the post
            // succeeded.
            string strSummaryResult = "score=" + strScore_Total +"&t5="+strVideoFPS;

            strSummaryResult += "&graphicmemory=" + strVideoModel + "&graphicchip=" + strVideoChipset + "&brand=" + strVideoChipset + "&benchname=3Dmark13Demo1" + "&opduration=" + MyCommon.EndTimeStr + "&opinetTime=" + MyCommon.GetDateTimeOfInternetSync() + "&opdateTime=" + DateTime.Now.ToString(); 

            string number=null;
            MyCommon.GetMachineGuid(ref number);
            if(number !=null)
                 strSummaryResult += "&number=" + number;
             string ip = null;
             MyCommon.GetFirstNetCardIpv4Addr(ref ip);
             strSummaryResult += "&ip=" + ip;

            // A null reply counts as 0; a non-numeric one throws FormatException.
            if (Convert.ToInt16(MyCommon.http(MyCommon.c_strUploadResultOfGraphic, "POST", strSummaryResult, "")) <= 0)
                number = "";


            return number;
        }
    }
}
