/*
 * Offers static rank and score queries, most keyed by a UUID string, plus an upload and an icon
 * update. Every string-returning method returns null whatever its arguments.
 */
using System.Runtime.CompilerServices;

namespace TestCEF.Model
{
    internal class Rank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMyRank(string strUUID)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMyBenchMarkScoreRank(string strUUID, string strScore)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LoadTotalGameScoreHistoryFirst()
        {
            return null;
        }

        /// <summary>
        /// The ref strings strBeyond, strCaseType and strDesc are never written, so callers read
        /// back exactly what they passed in, including null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetMyBenchMarkScoreBeyondDesc(string strUUID, string strType, string strScore, ref string strBeyond, ref string strCaseType, ref string strDesc)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMyBenchMarkScoreBeyond(string strUUID, string strScore)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any UUID and file name, including empty ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string UploadFileInfo(string strUUID, string strUploadFileName)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string UpdateDefultIcon(string strUUID)
        {
            return null;
        }
    }
}
