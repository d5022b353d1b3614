/*
 * Runs disk benchmarks through FileStorage: sequential write and read of Testsize, single-threaded
 * random 4K writes and reads, and per-thread workers that each store an operation count in _a4Kw
 * or _a4Kr at their index and stop the timer in _asyncTimers at that index. The sequential and 4K
 * methods all pass the shared _tempWatch to FileStorage, so those calls must not overlap. It also
 * works out a volume's cluster size from fsutil output, fills the random write buffer, caches the
 * ready fixed drives, and builds and posts a result string of disk scores and drive facts.
 * getclustersize reads the static ld, so ld must be set first.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections;
using System.IO;
using TestCSKin.Model;
using TestCSKin.Utils;
using System.Runtime.CompilerServices;
using System.Threading;

namespace TestCSKin.Bench
{
    class BenchDisk : Object
    {
        /// <summary>
        /// Flag bit ORed into the flags handed to FileStorage; write_access and async_4k_write add
        /// it on top of whatever _fileFlags holds.
        /// </summary>
        public static uint FILE_FLAG_NO_BUFFERING = 0x20000000;
        /// <summary>
        /// Flags for most tests; read_file_4k and read_access pass 0 instead. Each use goes through
        /// Convert.ToInt32, so a value above int.MaxValue, such as one with bit 0x80000000 set,
        /// throws OverflowException.
        /// </summary>
        public static uint _fileFlags = FILE_FLAG_NO_BUFFERING;
        public static string TestfilePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _path; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _path = value; }
        }

        //read and write file
        public static long Testsize = 1024;
        /// <summary>
        /// 16 MiB of write data, filled 1024 bytes at a time by generate_random_array. The async
        /// workers copy their 1024-byte slice from offset index &lt;&lt; 10, so index 63 uses bytes
        /// 64512 to 65535 and the workers only read the first 64 KiB.
        /// </summary>
        public static byte[] rnd_array = new byte[0x1000000];
        //4K random read write speed
        public static string _threadPath;
        /// <summary>
        /// Sizes _a4Kw, _a4Kr, _asyncWatchs and _asyncTimers once, when the class is initialized,
        /// because it is declared before them; changing it later does not resize those arrays, so
        /// worker indexes must stay below 64.
        /// </summary>
        public static int outstanding_threads = 64;
        //async io using concurrent thread
        public static long _hddSize = 0;
        //for display
        public static long _wFs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return __wFs; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { __wFs = value; }
        }
        public static long _rFs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return __rFs; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { __rFs = value; }
        }
        public static long _wF_4K
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return __wF_4K; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { __wF_4K = value; }
        }
        public static long _rF_4K
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return __rF_4K; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { __rF_4K = value; }
        }
        public static long _wA
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return __wA; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { __wA = value; }
        }
        public static long _rA
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return __rA; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { __rA = value; }
        }
        /// <summary>
        /// One slot per worker index, and each worker writes only its own slot. volatile applies to
        /// the array reference, not to the long elements.
        /// </summary>
        public static volatile long[] _a4Kw = new long[outstanding_threads];
        public static volatile long[] _a4Kr = new long[outstanding_threads];
        //async io using concurrent thread
        public static LogicalDisk ld;
        /// <summary>
        /// Filled by LoadDiskInfo on the first call that finds a drive and then reused; readonly
        /// fixes the reference only, so the list itself can still grow.
        /// </summary>
        public static readonly ArrayList _ldCollection = new ArrayList();

        public static string _hdDeviceId = "";
        /// <summary>
        /// Shared timer passed to FileStorage by the sequential and 4K methods; write_file_4k,
        /// write_access and read_access read its Elapsed right after close to compute a rate.
        /// </summary>
        public static readonly HiWatchTimer _tempWatch = new HiWatchTimer();
        public static readonly HiWatchTimer[] _asyncWatchs = new HiWatchTimer[outstanding_threads];
        /// <summary>
        /// Slots start null; async_4k_write and async_4k_read call Stop on _asyncTimers[index], so
        /// that slot must hold a timer before the worker thread runs.
        /// </summary>
        public static readonly HiWatchTimer[] _asyncTimers = new HiWatchTimer[outstanding_threads];
        
        private static string _path = "";
        private static long __wFs;
        private static long __rFs;
        private static long __wF_4K;
        private static long __rF_4K;
        private static long __wA;
        private static long __rA;

        /// <summary>
        /// Writes Testsize through a new FileStorage opened with _fileFlags, passing _tempWatch to
        /// the write, then closes it; nothing is returned, so any timing is read from _tempWatch
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void write_file_seq_access(string path, BackgroundWorker worker)
        {
            ulong flags=_fileFlags;
            int iFlags=Convert.ToInt32(flags);                          
            FileStorage file_t = new FileStorage(path, "", Testsize, iFlags);
            file_t.write(Testsize, _tempWatch);
            file_t.close();
        }

        /// <summary>
        /// Same steps as write_file_seq_access: one FileStorage with _fileFlags, a Testsize write
        /// given _tempWatch, then close.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void write_file_seq(string path, BackgroundWorker worker)
        {
            ulong flags=_fileFlags;
            int iFlags=Convert.ToInt32(flags);
            FileStorage file_t = new FileStorage(path, "", Testsize, iFlags);
            file_t.write(Testsize, _tempWatch);
            file_t.close();
        }

        /// <summary>
        /// Reads Testsize with _fileFlags through a fresh FileStorage, passing _tempWatch for the
        /// timing; nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void read_file_seq(string path, BackgroundWorker worker)
        {
            ulong flags = _fileFlags;
            int iFlags = Convert.ToInt32(flags);
            FileStorage file_t = new FileStorage(path, "", Testsize, iFlags);
            file_t.read(Testsize, _tempWatch);
            file_t.close();
        }

        /// <summary>
        /// Random 4K writes: FileStorage is opened with size 1024, rnd_write_4K is given Testsize,
        /// _tempWatch and the worker, and the rate is computed after close from _tempWatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double write_file_4k(string path, BackgroundWorker worker)
        {
            ulong flags = _fileFlags;
            int iFlags = Convert.ToInt32(flags);
            FileStorage file_t = new FileStorage(path, "", 1024, iFlags);
            long io = file_t.rnd_write_4K(Testsize, _tempWatch,worker);
            file_t.close();
            // io * 1024000 / ms / 1024000 reduces to io per millisecond: 5000 writes in 2500 ms
            // give 2.0. With no elapsed time the result is Infinity, or NaN when io is also 0.
            double iops = (io * 1024000 / _tempWatch.Elapsed.TotalMilliseconds)/1024000;
            return iops;
        }

        /// <summary>
        /// Opens with flags 0 rather than _fileFlags, then runs random 4K reads with Testsize and
        /// the worker; the timing is left in _tempWatch and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void read_file_4k(string path, BackgroundWorker worker)
        {
            FileStorage file_t = new FileStorage(path, "", 1024, 0);
            file_t.rnd_read_4K(Testsize, _tempWatch,worker);
            file_t.close();
        }

        /// <summary>
        /// Random 4K writes for Testsize / 16, which is 64 with the default 1024, with no-buffering
        /// forced on; returns a rate computed from _tempWatch after close and writes the io count
        /// to the debug output.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double write_access(string path)
        {
            ulong flags = _fileFlags;
            flags |=FILE_FLAG_NO_BUFFERING;
            int iFlags = Convert.ToInt32(flags);
            FileStorage file_t = new FileStorage(path, "", Testsize, iFlags);
            long io = file_t.rnd_write_4K(Testsize/16,_tempWatch);
            file_t.close();
            System.Diagnostics.Debug.WriteLine("io:"+io);
            // Four times io per millisecond: io 500 over 1000 ms gives 500 * 4 / 1000 = 2.0;
            // Infinity if no time elapsed.
            double iops = (io * 1024000 *4/ _tempWatch.Elapsed.TotalMilliseconds) / 1024000;
            return iops;
        }       

        /// <summary>
        /// Read counterpart of write_access: flags 0, Testsize / 16 passed to rnd_read_4K, and the
        /// same four-times-io-per-millisecond result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double read_access(string path)
        {
            FileStorage file_t = new FileStorage(path, "", Testsize, 0);
            long io= file_t.rnd_read_4K(Testsize/16,_tempWatch);
            file_t.close();
            System.Diagnostics.Debug.WriteLine("io:" + io);
            double iops = (io * 1024000 * 4 / _tempWatch.Elapsed.TotalMilliseconds) / 1024000;
            return iops;
        }

        //outstanding writes design
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void async_4k_write(object o)
        {
            // Thread entry point for one outstanding writer. o must be an object[] holding at
            // least {index, path}; anything else returns at once without writing or stopping the
            // timer. Each worker opens its own FileStorage on path with no-buffering forced and
            // writes one 1024-byte slice of rnd_array Testsize >> 4 times.
            ulong flags = _fileFlags;
            flags |= FILE_FLAG_NO_BUFFERING;            
            int iFlags = Convert.ToInt32(flags);
            
            //设置参数
            object[] ps = o as object[];
            if (ps == null) return;
            if (ps.Length < 2) return;
            // Convert.ToInt32 accepts a boxed int or a numeric string; index must lie in 0 to
            // outstanding_threads - 1 to fit the arrays and the rnd_array slice.
            int index = Convert.ToInt32(ps[0]);
            string path = ps[1].ToString();

            FileStorage file_t = new FileStorage(path, "", Testsize, iFlags);
            long io = 0;
            byte[] buffer = new byte[1024];
            // index << 10 is index * 1024, so each worker writes its own slice: index 3 starts at
            // byte 3072.
            Array.Copy(rnd_array, index << 10, buffer, 0, 1024);
            HiWatchTimer wt = _asyncTimers[index];

            // With Testsize 1024 this gives 64 writes; a Testsize below 16 gives 0, the loop is
            // skipped and io stays 0.
            long count = Testsize >> 4;  //16分之一
            for (int i = 0; i < count; i++)
            {
                file_t.Write(buffer);
                io += 1;
            }

            // The count is stored before Stop and the file is closed after it, so closing falls
            // outside the timed span.
            _a4Kw[index] = io;
            wt.Stop();
            file_t.close();

        }

        /// <summary>
        /// Reader counterpart of async_4k_write with the same argument rules: uses _fileFlags
        /// without forcing no-buffering, prefills the buffer from rnd_array, calls Read Testsize
        /// &gt;&gt; 4 times and records the count in _a4Kr[index].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void async_4k_read(object o)
        {
            ulong flags = _fileFlags;
            int iFlags = Convert.ToInt32(flags);

            //设置参数
            object[] ps = o as object[];
            if (ps == null) return;
            if (ps.Length < 2) return;
            int index = Convert.ToInt32(ps[0]);
            string path = ps[1].ToString();

            FileStorage file_t = new FileStorage(path, "", Testsize, iFlags);
            long io = 0;
            byte[] buffer = new byte[1024];
            Array.Copy(rnd_array, index << 10, buffer, 0, 1024);
            HiWatchTimer wt = _asyncTimers[index];

            long count = Testsize >> 4;  //16分之一
            for (int i = 0; i < count; i++)
            {
                file_t.Read(buffer);
                io += 1;
            }

            _a4Kr[index] = io;
            wt.Stop();
            file_t.close();

        }

       
        /// <summary>
        /// Starts from the WMI BytesPerSector of the given object but takes the drive letter from
        /// the static ld, so ld must describe the same volume; a null ld throws
        /// NullReferenceException before any command runs. It runs fsutil for that letter and falls
        /// back to the sector size when the letter is not a single letter, when the output has no
        /// Bytes Per Cluster line, and whenever the cluster value is smaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ulong getclustersize(ManagementObject wmiLogicalDisk)
        {
            ulong clusterSize = 0;
            // Convert.ToUInt64 turns a null property value into 0.
            ulong sectorSize = Convert.ToUInt64(wmiLogicalDisk.Properties["BytesPerSector"].Value);

            System.Diagnostics.Debug.WriteLine(ld.DriveLetter + @":");
            string driveLetter = Convert.ToString(ld.DriveLetter);
            // Only a single letter such as 'C' reaches the command string; anything else returns
            // the sector size without running fsutil.
            if (String.IsNullOrEmpty(driveLetter) || driveLetter.Length != 1 || !Char.IsLetter(driveLetter[0]))
                return sectorSize;
            // chcp 437 runs first in the same command line; the loop below matches the English
            // label Bytes Per Cluster.
            const string strCmdText = "chcp 437 && fsutil.exe fsinfo ntfsinfo {0}:";
            Process cmd = TestCSKin.Utils.WinCmd.GetOutput(string.Format(strCmdText, driveLetter));
            // A single space marks "not found" and is tested after the loop.
            string strBytesPerCluster = " ";
            String line;
            // Stops at the first matching line; any remaining output is left unread when the
            // process object is disposed.
            while ((line = cmd.StandardOutput.ReadLine()) != null)
            {
                if (line.StartsWith("Bytes Per Cluster"))
                {
                    // Strips the label and colon and trims: "Bytes Per Cluster :  4096" becomes
                    // "4096".
                    strBytesPerCluster = line.Replace("Bytes Per Cluster", "").Replace(":", "").Trim();
                    break;
                }
            }
            cmd.Dispose();

            // An empty value after the label also falls back to the sector size. Otherwise
            // ulong.Parse reads the first space-separated word and throws FormatException if it is
            // not a number.
            if (String.IsNullOrEmpty(strBytesPerCluster) || strBytesPerCluster == " ")
                clusterSize = sectorSize;
            else
                clusterSize = ulong.Parse(strBytesPerCluster.Split(' ')[0]);   //如 "4096  (4 KB)"


            // Keeps the result at least one sector: a parsed 512 on a disk with 4096-byte sectors
            // returns 4096.
            if (clusterSize < sectorSize)
            {
                clusterSize = sectorSize;
            }

            return clusterSize;
        }

        /// <summary>
        /// Fills rndarray in 1024-byte blocks, each from 256 fresh Random.Next values of 4 bytes.
        /// Only whole blocks are written: a length of 2500 fills bytes 0 to 2047 and leaves the
        /// last 452 unchanged. Random.Next never returns a negative value, so the top bit of every
        /// int is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void generate_random_array(byte[] rndarray)
        {
            Random rnd = new Random();
            int[] ia=new int[256];

            for (int i = 0; i < rndarray.Length / 1024; i++)
            {
                for (int j = 0; j < ia.GetLength(0); j++) { 
                    ia[j] = rnd.Next();
                }

                Buffer.BlockCopy(ia, 0, rndarray, i * 1024, 1024);
            }
        }

        /// <summary>
        /// 加载硬盘信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ArrayList LoadDiskInfo()
        {
                // Enumerates drives only while the list is empty, then returns the same cached
                // ArrayList, so drives attached later are not seen. Only ready Fixed drives are
                // kept, in DriveInfo.GetDrives order; if none qualify the list stays empty and the
                // next call enumerates again.
                if (_ldCollection.Count == 0)
                    foreach (DriveInfo drive in DriveInfo.GetDrives())
                        if (drive.IsReady && drive.DriveType == DriveType.Fixed)
                            _ldCollection.Add(new LogicalDisk(drive));
                return _ldCollection;
        }

        /// <summary>
        /// Builds a string of &amp;key=value pairs from the SSD flag, the three scores, eight
        /// timings and the first fixed drive's facts, adds the machine number and the first IPv4
        /// address, then posts it to three upload URLs. Returns number when all three replies
        /// convert to a positive Int16 and null otherwise, including when uploading is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string InfocDiskBench(int iReadScore, int iWriteScore, int iTotalScore, double _t1, double _t2, double _t3, double _t4, double _t5, double _t6, double _t7, double _t8)
        {
            string number = null;
            string strSummaryResult = null;
            // Set to 1 only when C_bWinsockInstall is true and GetSSDInfo reports an SSD; it
            // decides below whether uploading is skipped.
            int iHasSSD = 0;
            if (MyCommon.C_bWinsockInstall)
            {
                if (TestCSKin.Utils.MyCommon.GetSSDInfo())
                {
                    iHasSSD = 1;
                    // strSummaryResult is still null here; string concatenation treats null as
                    // empty, so the result begins with "&hasssd=".
                    strSummaryResult += "&hasssd" + "=" + "1";
                }
                else strSummaryResult += "&hasssd" + "=" + "0";
            }
            else
            {
                strSummaryResult += "&hasssd" + "=" + "0";
            }
            // Index 0 throws ArgumentOutOfRangeException when no ready fixed drive exists. In the
            // string built next, t1 to t4 get three decimals and t5 to t8 two, and clusteram is
            // ClusterSize / 1024 as a double, so 4096 gives 4.
            LogicalDisk ld = (LogicalDisk)LoadDiskInfo()[0];
            //152454 31273 214443 91205 10.990  10.185 27.319 26.78 56.44 169.16 220.61 3580.20

            strSummaryResult += "&score1=" + iReadScore + "&score2=" + iWriteScore + "&score=" + iTotalScore +"&hdid="+ld.DriveTypeName+ld.VolumeName + "&t1=" + string.Format("{0:0.000}", _t1) + "&t2=" + string.Format("{0:0.000}", _t2) + "&t3=" + string.Format("{0:0.000}", _t3) + "&t4=" + string.Format("{0:0.000}", _t4) + "&t5=" + string.Format("{0:0.00}", _t5) + "&t6=" + string.Format("{0:0.00}", _t6) + "&t7=" + string.Format("{0:0.00}", _t7) + "&t8=" + string.Format("{0:0.00}", _t8) + "&clusteram=" + (double)ld.ClusterSize / 1024 + "&vendor=" + ld.VendorName + "&fsystem=" + ld.FileSystem + "&hdsize=" + ld.HDsize + "&volume=" + ld.VolumeName + "&volsize=" + ld.VolumeSize + "&letter=" + ld.DriveLetter + "&hdfreespace=" + ld.FreeSpace + "&dr_type=" + ld.DriveTypeName;

            // GetMachineGuid fills number through ref; if it stays null, only the error is logged
            // and no &number pair is added.
            MyCommon.GetMachineGuid(ref number);
            System.Diagnostics.Debug.WriteLine("InfocDiskBench number= " + number);
            if (number != null)
                strSummaryResult += "&number=" + number;
            else
                Logs.SaveErrorLog("Failed to get information bechmark number");
            string ip = "";
            // ip starts empty, and &ip= is appended with whatever the call leaves.
            MyCommon.GetFirstNetCardIpv4Addr(ref ip);
            strSummaryResult += "&ip=" + ip;

            // Uploading is skipped only when number is "-1", no SSD was found and GetRemainingDays
            // is nonzero; GetRemainingDays is called only when the first two hold.
            if (number == "-1"  &&  iHasSSD==0 && 0!=MyCommon.GetRemainingDays())
            {
                return null;
            }
            else
            {
                // i is advanced inside the body, after a failed attempt and before a 200 ms pause.
                for (int i = 0; i < 3; )
                {
                    // && stops at the first reply that is not positive, so later URLs are not
                    // posted in that attempt and a retry starts again with the first URL. A null
                    // reply converts to 0; a non-numeric one throws FormatException.
                    if (Convert.ToInt16(MyCommon.http(MyCommon.c_strUploadResultOfDisk, "POST", strSummaryResult, "")) > 0
                    && Convert.ToInt16(MyCommon.http(MyCommon.c_strUploadResultOfDevice, "POST", strSummaryResult, "")) > 0
                    && Convert.ToInt16(MyCommon.http(MyCommon.c_strUploadResultOfInstall, "POST", strSummaryResult, "")) > 0)
                    {
                        return number;
                    }
                    // The second failed attempt (i == 1) returns null, so at most two attempts run
                    // and i never reaches 3.
                    if (i==1) {
                        number = "-1";
                        return null;
                        }
                    i++;
                    Thread.Sleep(200);
                }

            }
            return null;
        }

    }
    }
