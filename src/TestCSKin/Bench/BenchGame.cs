/*
 * Builds the game-benchmark result string in the shared MyCommon._strSummaryResult and returns the
 * machine number, and sets fixed progress weights for the four game sub-tests. InfocGameBench does
 * not post the string; it leaves it in that field for other code.
 */
using System;
using System.Management;
using System.Windows.Forms;
using TestCSKin.Utils;
using TestCSKin.Model;
using System.Runtime.CompilerServices;

namespace TestCSKin.Bench
{
    class BenchGame : Object
    {
        //write finished test scores to databases.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string InfocGameBench(int iTotalGameScore, int iGameCPUScore, int iGameVideoScore, int iGameMemoryScore, int iGameDiskScore)
        {
            // Without C_bWinsockInstall it returns null before touching _strSummaryResult.
            // Otherwise the field is reset to "number=" plus the value from
            // GetInformationBenchNum, or "number=1" if that fails, discarding any earlier text.
            string number = null;
            if (MyCommon.C_bWinsockInstall)
            {
                if (TestCSKin.Utils.MyCommon.GetInformationBenchNum(out number))
                    MyCommon._strSummaryResult = "number=" + number;
                else MyCommon._strSummaryResult = "number=" + "1";

            }
            else { return null; }
            
            MyCommon._strSummaryResult += "&score1=" + iGameCPUScore + "&score2=" + iGameVideoScore + "&score3=" + iGameMemoryScore + "&score4=" + iGameDiskScore + "&score=" + iTotalGameScore + "&opduration=" + MyCommon.EndTimeStr + "&opinetTime=" + MyCommon.GetDateTimeOfInternetSync() + "&opdateTime=" + DateTime.Now.ToString();


            // Reuses BenchDisk's cached drive list; index 0 throws ArgumentOutOfRangeException
            // when no ready fixed drive exists.
            LogicalDisk ld = (LogicalDisk)BenchDisk.LoadDiskInfo()[0];
            //152454 31273 214443 91205 10.990  10.185 27.319 26.78 56.44 169.16 220.61 3580.20

            MyCommon._strSummaryResult += "&hdid=" + ld.DriveTypeName + ld.VolumeName + "&clusteram=" + (double)ld.ClusterSize / 1024 + "&vendor=" + ld.VendorName + "&fsystem=" + ld.FileSystem + "&hdsize=" + ld.HDsize + "&volume=" + ld.VolumeName + "&volsize=" + ld.VolumeSize + "&letter=" + ld.DriveLetter + "&hdfreespace=" + ld.FreeSpace + "&dr_type=" + ld.DriveTypeName;


            // This overwrites number, so the string can carry two number pairs: the first from
            // GetInformationBenchNum, the second appended below.
            MyCommon.GetMachineGuid(ref number);
            string strSerialNumber = MyCommon.GetSerialNumber_Disk();
            string strMachineGuid = MyCommon.GetMachineGUID();
            string strBoardSerialNumber = MyCommon.GetBoardSerialNumber();
            // For "-1" the number becomes the disk serial, machine GUID and board serial joined by
            // '#', in the form "S#G#B"; all three are read whether or not they are used.
            if (number == "-1")
            {
                number = strSerialNumber + "#" + strMachineGuid + "#" + strBoardSerialNumber;
                MyCommon._strSummaryResult += "&number=" + number;
            }
            else
            {
                MyCommon._strSummaryResult += "&number=" + number;
            }
            string ip = "";
            MyCommon.GetFirstNetCardIpv4Addr(ref ip);
            MyCommon._strSummaryResult += "&ip=" + ip;

            // A null number becomes "", so null from this method only means the install flag was
            // off.
            if (number != null)
                return number;
            else return "";
        }

        /// <summary>
        /// Sets the weights 30, 35, 20 and 15, which sum to 100, only when all four flags are true;
        /// any false flag returns at once and leaves the ref values as they were. It returns true
        /// in every case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ProgressRate(bool bCPU, bool bVideo, bool bMemory,bool bDisk, ref double dCPURate, ref double dVideoRate, ref double dMemoryRate,ref double dDiskRate)
        {
            if (!bCPU) return true;
            if (!bVideo) return true;
            if (!bMemory) return true;
            if (!bDisk) return true;

            dCPURate = 30;
            dVideoRate = 35;
            dDiskRate = 15;
            dMemoryRate = 20;

            return true;
        }



    }
}
