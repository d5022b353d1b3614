/*
 * Keeps two shared static lists of download entries, one for downloads in progress and one for
 * finished ones, and changes them through string action commands. DrvMgrAction is the central
 * dispatcher: each action looks entries up by id, flips their Pause and State strings or calls
 * their callbacks, and then re-serializes both lists into JSONValueDownloading and
 * JSONValueDownloaded, which serve as the published snapshot of state. The pause-all, resume-all
 * and activate helpers loop over the in-progress list and route back through the toggling "pause"
 * action. DownloadSoft starts a background download whose progress callback updates a matching
 * entry, verifies its MD5 at the end and moves it to the finished list. Smaller helpers parse file
 * names from URLs, hash strings, launch programs and test whether a file is locked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Management.Automation;
using System.Management;
using TestCEF.Good;
using System.Threading;
using Gma.System.MouseKeyHook;

namespace TestCEF.DrvDownload
{
    class Helper
    {

        /// <summary>
        /// Shared by all callers; because the setter replaces the whole collection, code still
        /// holding the old reference will not see later changes.
        /// </summary>
        public static ObservableCollection<DrvDownloadInfo> DrvDownloadingCollection
        {
            get { return _drvdownloadingCollection; }
            set { _drvdownloadingCollection = value; }
        }
        public static ObservableCollection<DrvDownloadInfo> DrvDownloadedCollection
        {
            get { return _drvdownloadedCollection; }
            set { _drvdownloadedCollection = value; }
        }
        private List<DrvDownloadInfo> drvdownloadInfo;
        private static ObservableCollection<DrvDownloadInfo> _drvdownloadingCollection;
        private static ObservableCollection<DrvDownloadInfo> _drvdownloadedCollection;
        /// <summary>
        /// Read from configuration on every access, so a changed setting applies to the next path
        /// built from it; paths join it with the file name using a backslash or Path.Combine.
        /// </summary>
        private static String strFileSavePath
        {
            get { return Good.QuadeDorConfig.getValue("strFileSavePath"); }
        }

        /// <summary>
        /// Last JSON snapshots of the two lists, rewritten after most actions and progress updates;
        /// readers get a string, not the live collection.
        /// </summary>
        public static String JSONValueDownloading { get; set; }
        public static String JSONValueDownloaded { get; set; }

        /// <summary>
        /// Read only by InitDownCollection: while it is false, that method may replace the lists.
        /// </summary>
        public static Boolean IsInit { get; set; }

        /// <summary>
        /// Creates both lists before any member runs, so the Any and Single lookups in the actions
        /// never see a null collection.
        /// </summary>
        static Helper()
        {
            _drvdownloadingCollection = new ObservableCollection<DrvDownloadInfo>();
            _drvdownloadedCollection = new ObservableCollection<DrvDownloadInfo>();
        }


        #region 网络文件下载
        public static string GetURL2FileName(string strURL)
        {
            try
            {
                //解析URL，加载文件名
                string[] strTemp = strURL.Split('/');
                string[] strTempandId = strTemp[strTemp.Length - 1].Split('?');
                return strTempandId[0];
            }
            catch (Exception ex)
            {

            }
            return "";
        }

        /// <summary>
        /// Hashes the bytes of the string in Encoding.Default, so the result depends on that
        /// encoding, and returns the 32 uppercase hex digits of BitConverter output with the dashes
        /// removed.
        /// </summary>
        public static string GetStrMD5(string ConvertString)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            string t2 = BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.Default.GetBytes(ConvertString)));
            t2 = t2.Replace("-", "");
            return t2;
        }

        /// <summary>
        /// Launches the program on a thread-pool task and returns true at once without waiting; an
        /// exception from Process.Start is swallowed inside the task, so the result does not report
        /// whether the launch succeeded.
        /// </summary>
        public static bool ProcDownloadExeOrZip(string strFilename, string strOneKeySilent)
        {
            var t = Task.Run(() =>
            {
                try
                {
                    ProcessStartInfo procstartinfo = new ProcessStartInfo();
                    procstartinfo.FileName = strFilename;
                    procstartinfo.Arguments = strOneKeySilent;
                    procstartinfo.WindowStyle = ProcessWindowStyle.Normal;

                    System.Diagnostics.Process.Start(procstartinfo);
                }
                catch (Exception ex)
                {

                }
            });
            return true;
        }

        /// <summary>
        /// While IsInit is false, replaces each list with a new empty one when it holds no entry
        /// with the given id; a list that contains that id is kept. The default "" matches only
        /// entries whose id is empty.
        /// </summary>
        private static void InitDownCollection(string strID = "")
        {
            if (!IsInit)
            {
                if (!DrvDownloadingCollection.Any(t => t.id == strID))
                    DrvDownloadingCollection = new ObservableCollection<DrvDownloadInfo>
                    {
                    };
                if (!DrvDownloadedCollection.Any(t => t.id == strID))
                    DrvDownloadedCollection = new ObservableCollection<DrvDownloadInfo>
                    {
                    };
            }
        }


        /// <summary>
        /// Passes the text after the last '?' of the final URL segment (or the whole segment when
        /// there is no '?') to JSONHelper.resolveJsonByPars to get the id. "refresh" returns "",
        /// other dispatched actions return null, and an exception returns "".
        /// </summary>
        public static string DrvMgrActionByDownURL(string strAction, string strDownURL)
        {
            try
            {
                string[] strTemp = strDownURL.Split('/');
                string[] strTempandId = strTemp[strTemp.Length - 1].Split('?');
                string strdrvid = JSONHelper.resolveJsonByPars(strTempandId[strTempandId.Length - 1], "id");
                // "pause" and "delfilepause" return before DrvMgrAction is reached, so through
                // this entry point they only report a value and change no state.
                if (strAction == "pause")
                    return "false";
                if (strAction == "delfilepause")
                    return "true";
                DrvMgrAction(strAction, strdrvid);
                if (strAction == "refresh")
                    return "";
                return null;
            }
            catch (Exception ex)
            {

            }
            return "";
        }

        /// <summary>
        /// Runs every branch whose name equals strAction; unknown actions run none. All actions
        /// except "refresh" end by rewriting both JSON snapshots. Lookups use Any and then Single,
        /// so an id is expected once per list: Single throws on duplicates. Some branches call this
        /// method again with "pause" or "delfiledownload".
        /// </summary>
        public static void DrvMgrAction(string strAction, string strID)
        {
            if (strAction == "cancel")
            {
                if (DrvDownloadingCollection.Any(t => t.id == strID))
                {
                    DrvDownloadInfo item = DrvDownloadingCollection.Single(t => t.id == strID);
                    // Marks the entry cancelled and calls its cancel callback at once, but removes
                    // it from the list two seconds later on a separate thread, so snapshots
                    // written in between still show it with state "cancel".
                    item.State = "cancel";
                    if (item.urlcancel != null)
                        item.urlcancel();
                    new System.Threading.Thread(delegate ()
                    {
                        Thread.Sleep(2 * 1000);
                        DrvDownloadingCollection.Remove(item);
                    }).Start();
                }
            }

            if (strAction == "pause")
            {
                if (DrvDownloadingCollection.Any(t => t.id == strID))
                {
                    DrvDownloadInfo item = DrvDownloadingCollection.Single(t => t.id == strID);
                    // A toggle: "true" becomes "false" and any other value becomes "true", so two
                    // calls restore the flag. State follows the flag only from pausing,
                    // downloading or cancelpause; an entry in another state, such as "validate",
                    // keeps its State.
                    item.Pause = item.Pause == "true" ? "false" : "true";
                    if (item.urlpause != null)
                        item.urlpause();

                    if (item.State == "pausing" || item.State == "downloading" || item.State == "cancelpause")
                    {
                        item.State = item.Pause == "true" ? "pausing" : "downloading";
                        JSONValueDownloading = JSON.Create(DrvDownloadingCollection);
                    }
                }
                // For a finished entry only the flag flips; no callback is called.
                if (DrvDownloadedCollection.Any(t => t.id == strID))
                {
                    DrvDownloadInfo item = DrvDownloadedCollection.Single(t => t.id == strID);
                    item.Pause = item.Pause == "true" ? "false" : "true";
                }
            }

            // Stops and removes the entry from whichever list holds it and deletes its file from
            // the save folder; when either list held it, the follow-up "delfiledownload" call
            // runs.
            if (strAction == "delfiledlg")
            {
                bool bDelDownload = false;
                if (DrvDownloadingCollection.Any(t => t.id == strID))
                {
                    DrvDownloadInfo item = DrvDownloadingCollection.Single(t => t.id == strID);
                    try
                    {
                        // Set before the callback and delete, so the follow-up still runs even if
                        // either of them throws.
                        bDelDownload = true;
                        if (item.urlcancel != null)
                            item.urlcancel();
                        // Removed before the delete, so a delete that fails, for example on a
                        // locked file, still leaves the entry out of the list.
                        DrvDownloadingCollection.Remove(item);
                        System.IO.File.Delete(strFileSavePath + "\\" + item.FileName);
                    }
                    catch (Exception ex)
                    {

                    }
                }
                if (DrvDownloadedCollection.Any(t => t.id == strID))
                {
                    DrvDownloadInfo item = DrvDownloadedCollection.Single(t => t.id == strID);
                    try
                    {
                        bDelDownload = true;
                        DrvDownloadedCollection.Remove(item);
                        System.IO.File.Delete(strFileSavePath + "\\" + item.FileName);
                    }
                    catch (Exception ex)
                    {

                    }
                }
                if (bDelDownload)
                    DrvMgrAction("delfiledownload", strID);
            }

            // Builds the path as save folder + "\" + file name; an id found in both lists opens
            // the folder twice.
            if (strAction == "openfolder")
            {
                if (DrvDownloadingCollection.Any(t => t.id == strID))
                {
                    DrvDownloadInfo item = DrvDownloadingCollection.Single(t => t.id == strID);
                    string strPath = strFileSavePath + "\\" + item.FileName;
                    OpenFolderAndSelectedFile(strPath);
                }
                if (DrvDownloadedCollection.Any(t => t.id == strID))
                {
                    DrvDownloadInfo item = DrvDownloadedCollection.Single(t => t.id == strID);
                    string strPath = strFileSavePath + "\\" + item.FileName;
                    OpenFolderAndSelectedFile(strPath);
                }
            }

            // Trace with Pause "false": it becomes "true" here and State "pausing"; the nested
            // "pause" flips it back to "false" and, because "pausing" is one of the listed states,
            // sets State to "downloading". The net effect is the same Pause value, with
            // urlcancelpause and then urlpause called.
            if (strAction == "delfilepause")
            {
                if (DrvDownloadingCollection.Any(t => t.id == strID))
                {
                    DrvDownloadInfo item = DrvDownloadingCollection.Single(t => t.id == strID);
                    item.Pause = item.Pause == "true" ? "false" : "true";
                    item.State = "pausing";
                    item.urlcancelpause();
                    JSONValueDownloading = JSON.Create(DrvDownloadingCollection);
                    DrvMgrAction("pause", strID);
                }
            }

            // After removing the entry, calls the urlpre callback of whichever entry is now at
            // index 0; an exception from that callback is ignored.
            if (strAction == "delfiledownload")
            {
                if (DrvDownloadingCollection.Any(t => t.id == strID))
                {
                    DrvDownloadInfo item = DrvDownloadingCollection.Single(t => t.id == strID);
                    DrvDownloadingCollection.Remove(item);
                }
                if (DrvDownloadingCollection.Count > 0)
                {
                    try
                    {
                        DrvDownloadingCollection[0].urlpre();
                    }
                    catch (Exception ex)
                    { }
                }
                JSONValueDownloading = JSON.Create(DrvDownloadingCollection);
            }

            // Returns before the final rewrite, so both JSON snapshots keep their previous values.
            if (strAction == "refresh")
            {
                return;
            }

            // Deletes the file of the first in-progress entry only, but the files of all finished
            // entries; no entry is removed from either list, and each failed delete is ignored.
            if (strAction == "delfile")
            {
                if (DrvDownloadingCollection.Count > 0)
                {
                    try
                    {
                        System.IO.File.Delete(System.IO.Path.Combine(strFileSavePath, DrvDownloadingCollection[0].FileName));
                    }
                    catch (Exception ex)
                    { }
                }
                if (DrvDownloadedCollection.Count > 0)
                {
                    foreach (DrvDownloadInfo item in DrvDownloadedCollection)
                    {
                        try
                        {
                            System.IO.File.Delete(System.IO.Path.Combine(strFileSavePath, item.FileName));
                        }
                        catch (Exception ex)
                        { }
                    }
                }
            }

            if (strAction == "upgrade")
            {
                // Runs on a new thread, so the action returns at once.
                new System.Threading.Thread(() => DownloadSoft()).Start();
            }

            if (strAction == "auto")
            {
                // Here strID carries the value to store, not an entry id.
                Good.QuadeDorConfig.setValue("isDrvDownAuto", strID);
            }

            if (strAction == "pauseall" )
            {
                PauseDownloadAllDrv();
            }

            if (strAction == "resumeall")
            {
                ResumeDownloadAllDrv();
            }

            if (strAction == "activedrv")
            {
                ActiveDrvDownloading();
            }

            JSONValueDownloading = JSON.Create(DrvDownloadingCollection);
            JSONValueDownloaded = JSON.Create(DrvDownloadedCollection);
        }



        /// <summary>
        /// Sends "pause" only to entries whose flag is exactly "false"; since "pause" toggles,
        /// entries already "true" or holding any other value are skipped. The foreach stays valid
        /// because "pause" changes no list membership.
        /// </summary>
        public static void PauseDownloadAllDrv()
        {
            if (DrvDownloadingCollection.Count == 0)
                return;

            foreach (DrvDownloadInfo item in DrvDownloadingCollection)
            {
                if (item.Pause == "false")
                    DrvMgrAction("pause", item.id);
            }
        }

        /// <summary>
        /// Mirror of PauseDownloadAllDrv: toggles only entries whose flag is exactly "true".
        /// </summary>
        public static void ResumeDownloadAllDrv()
        {
            if (DrvDownloadingCollection.Count == 0)
                return;

            foreach (DrvDownloadInfo item in DrvDownloadingCollection)
            {
                if (item.Pause == "true")
                    DrvMgrAction("pause", item.id);
            }
        }


        /// <summary>
        /// Picks the first entry, in list order, that is pausing or downloading, and toggles it
        /// only if its flag is "true". Example: [A pausing with Pause "true", B downloading] sends
        /// "pause" to A, giving Pause "false" and State "downloading"; B is left as it is.
        /// </summary>
        public static void ActiveDrvDownloading()
        {
            if (DrvDownloadingCollection.Count == 0)
                return;

            DrvDownloadInfo firstdlingitem = null;
            foreach (DrvDownloadInfo item in DrvDownloadingCollection)
            {
                if (item.State == "pausing" || item.State == "downloading")
                {
                    firstdlingitem = item;
                    break;
                }
            }
            if (firstdlingitem != null && firstdlingitem.Pause == "true")
                DrvMgrAction("pause", firstdlingitem.id);
        }


        /// <summary>
        /// Adds no entry itself; it only calls ActiveDrvDownloading.
        /// </summary>
        public static void AddDrvDownloadTask(string strURL, string strCName, string strClass, string strIsDriver)
        {
            ActiveDrvDownloading();
        }

        /// <summary>
        /// Does nothing when ConnectionManager reports no network. The progress callback only
        /// updates an entry already in the in-progress list whose id equals strMD5; with no such
        /// entry, progress is ignored.
        /// </summary>
        private static void DownloadSoft()
        {
            if (Good.ConnectionManager.IsNetAvailable())
            {
                string strMD5 = GetStrMD5("DrvDownload/img/harddog.jpg" + "AAA");
                string filename = strFileSavePath + "\\help\\QuadeDor3.exe";

                string url = "https://download.example/QuadeDor3.exe";
                // Progress is p * 100 / all in integer division, e.g. p = 50 and all = 200 give
                // 25; any exception, such as all being zero, is swallowed by the empty catch.
                Thread th = Common.DLFile.ThreadDL(url, filename, 0, 0, (long p, long all) =>
                {
                    try
                    {
                        long Progress = p * 100 / all;


                        if (DrvDownloadingCollection.Any(t => t.id == strMD5))
                        {
                            DrvDownloadInfo item = DrvDownloadingCollection.Single(t => t.id == strMD5);
                            item.State = "downloading";

                            long unitSize;
                            string unitName;
                            // The unit switches to GB once all reaches 1073741824 (1024³); that
                            // constant still fits in an int.
                            if (1024 * 1024 * 1024 <= all)
                            {
                                unitSize = 1024 * 1024 * 1024;
                                unitName = "GB";
                            }
                            else
                            {
                                unitSize = 1024 * 1024;
                                unitName = "MB";
                            }

                            item.Progress = Progress;
                            item.ProgressSpeed = ((int)(p * 10000 / unitSize)) / 100.0 + unitName;

                            JSONValueDownloading = JSON.Create(DrvDownloadingCollection);

                            // Integer division makes Progress exactly 100 only when p is at least
                            // all. If CheckFileMD5 fails, the entry stays in the in-progress list
                            // with state "validate". Otherwise it moves to the front of the
                            // finished list and both snapshots are rewritten.
                            if (Progress == 100)
                            {
                                item.State = "validate";
                                Good.Md5Help help = new Good.Md5Help();
                                // strMD5 serves both as the entry id and as the expected checksum
                                // passed to CheckFileMD5.
                                if (!help.CheckFileMD5(filename, strMD5, 1024 * 1024))
                                {
                                    return;
                                }
                                DrvDownloadInfo itemNew = DrvDownloadingCollection.Single(t => t.id == strMD5);
                                itemNew.State = "downloaded";
                                DrvDownloadedCollection.Insert(0, DrvDownloadingCollection.Single(t => t.id == strMD5));
                                DrvDownloadingCollection.Remove(DrvDownloadingCollection.Single(t => t.id == strMD5));
                                JSONValueDownloading = JSON.Create(DrvDownloadingCollection);
                                JSONValueDownloaded = JSON.Create(DrvDownloadedCollection);
                            }
                        }
                    }
                    catch { }
                });
            }
        }


        /// <summary>
        /// Opens the file for read and write with no sharing. Any IOException counts as in use,
        /// including FileNotFoundException, so a missing file also returns true. Exceptions outside
        /// IOException, such as UnauthorizedAccessException, propagate.
        /// </summary>
        public static bool FileIsUsed(String fileFullName)
        {
            bool result = false;
            System.IO.FileStream fs = null;
            try
            {
                fs = new System.IO.FileStream(fileFullName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
                fs.Close();
            }
            catch (System.IO.IOException ex)
            {
                result = true;
            }
            return result;

        }


        /// <summary>
        /// A Json.NET resolver that filters properties by their serialized name: with retain true
        /// only names in props are kept, and with false those names are dropped. Matching is exact
        /// and case-sensitive, and props must not be null.
        /// </summary>
        public class LimitPropsContractResolver : DefaultContractResolver
        {
            string[] props = null;
            bool retain;//true-保留，false-舍弃
            public LimitPropsContractResolver(string[] props, bool retain = true)
            {

                //指定要序列化属性的清单

                this.props = props;

                this.retain = retain;

            }

            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {

                IList<JsonProperty> list = base.CreateProperties(type, memberSerialization);

                if (retain)

                    return list.Where(p => props.Contains(p.PropertyName)).ToList();

                else

                    return list.Where(p => !props.Contains(p.PropertyName)).ToList();

            }
        }


        /// <summary>
        /// Passes the full path to explorerController, which opens the folder with the file
        /// selected.
        /// </summary>
        private static void OpenFolderAndSelectedFile(String filePathAndName)
        {
            explorerController.ProcOpenFolderAndSelectedFile(filePathAndName);
        }
        #endregion

    }
}
