/*
 * Runs the 3DMark benchmark and turns the frame rate it reports into a video score. FPS is set
 * only by ReadStdOutput, one call per output line. Start clears FPS before the run and skips
 * scoring when no positive value arrives. A score is stored in FrmSettings, added to the video
 * history and uploaded.
 */
using System;
using System.Globalization;
using TestCSKin.Bench;
using TestCSKin.Utils;

namespace TestCSKin
{
    /// <summary>
    /// 显卡测试：运行3DMark，从它的输出取帧数（"FPS: 帧数"一行），换算成分数，存入FrmSettings和历史成绩并上传
    /// </summary>
    public class VideoBench
    {
        public static readonly VideoBench Instance = new VideoBench();

        //本次帧数
        public double FPS;

        public void Start()
        {
            FPS = 0;
            BenchVideo.RunBench3DMark();
            if (FPS <= 0)
                return;
            //分数：每秒10帧记100分
            int iScore = (int)Math.Round(FPS * 10);
            FrmSettings.nVideoScore = iScore;
            if (iScore > MyCommon.DoubleParse(FrmSettings.strHistoryVideoScores, 0))
                FrmSettings.strHistoryVideoScores = iScore.ToString();
            string strVideoModel, strVideoChipset;
            BenchVideo.LoadVideoInfo(out strVideoModel, out strVideoChipset);
            AllBenchScoreHistoryData.Instance.VideoScoreHistoryDetailData.Add(new VideoScoreHistoryDetailData
            {
                Score = iScore, FPS = FPS, VideoModel = strVideoModel, VideoChipset = strVideoChipset
            });
            BenchVideo.InfocVideoBench(strVideoModel, strVideoChipset, iScore.ToString(), FPS.ToString(CultureInfo.InvariantCulture));
        }

        //3DMark的每一行输出
        public void ReadStdOutput(string strLine)
        {
            double dFPS;
            // "FPS: 60.5" leaves " 60.5" after the prefix. The Float style allows the leading
            // space, and the invariant culture expects a dot as the decimal separator. A later
            // line overwrites an earlier one.
            if (strLine.StartsWith("FPS:") && double.TryParse(strLine.Substring(4), NumberStyles.Float, CultureInfo.InvariantCulture, out dFPS))
                FPS = dFPS;
        }
    }
}
