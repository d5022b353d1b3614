/*
 * Turns a score-query JSON reply into the typed response object for one score category, using the
 * ScoreType to pick which of the four GetScore…ByUUID.Root shapes Newtonsoft.Json fills.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace TestCSKin {
	internal class BenchMarkUpdate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InfoUpdateSoftware(string strJSON, Helper.ScoreType iScoreType)
		{
            // Each case maps one category to its own Root type because the data rows differ per
            // category; any other ScoreType value reaches default and nothing is parsed.
            switch (iScoreType)
            {
                case Helper.ScoreType.OfficeScore:
                    GetScoreOfficeByUUID.Root root_GetScoreOfficeByUUID = Newtonsoft.Json.JsonConvert.DeserializeObject<GetScoreOfficeByUUID.Root>(strJSON);
                    break;
                case Helper.ScoreType.GameScore:
                    GetScoreGameByUUID.Root root_GetScoreGameByUUID = Newtonsoft.Json.JsonConvert.DeserializeObject<GetScoreGameByUUID.Root>(strJSON);
                    break;
                case Helper.ScoreType.CPUScore:
                    GetScoreCPUByUUID.Root root_GetScoreCPUByUUID = Newtonsoft.Json.JsonConvert.DeserializeObject<GetScoreCPUByUUID.Root>(strJSON);
                    break;
                case Helper.ScoreType.MemoryScore:
                    GetScoreMemoryByUUID.Root root_GetScoreMemoryByUUID = Newtonsoft.Json.JsonConvert.DeserializeObject<GetScoreMemoryByUUID.Root>(strJSON);
                    break;
                default:
                    break;
            }
        }
    }
}
