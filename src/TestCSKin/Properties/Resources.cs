/*
 * Gives each picture as a property by name. Every read calls ResourceImg.Load again, which decodes
 * a new Image from the embedded TestCSKin.Resources.<name>.png stream, so nothing is cached here.
 */
using System.Drawing;
using XkTSystem.Drawing;

namespace my2and7.Properties
{
    /// <summary>
    /// 程序的图片资源（程序集内嵌的 Resources\*.png）
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// A name with no matching embedded png makes GetManifestResourceStream return null, and
        /// Image.FromStream then fails.
        /// </summary>
        internal static Image icon_gd { get { return ResourceImg.Load("icon_gd"); } }
        internal static Image icon_df { get { return ResourceImg.Load("icon_df"); } }
        internal static Image h7_benchmark_historue_score { get { return ResourceImg.Load("h7_benchmark_historue_score"); } }
        internal static Image hd_tube { get { return ResourceImg.Load("hd_tube"); } }
        internal static Image h7_video { get { return ResourceImg.Load("h7_video"); } }
        internal static Image hd_gv { get { return ResourceImg.Load("hd_gv"); } }
        internal static Image gr_video { get { return ResourceImg.Load("gr_video"); } }
        internal static Image h7_frames_per_Second { get { return ResourceImg.Load("h7_frames_per_Second"); } }
        internal static Image hd_vd { get { return ResourceImg.Load("hd_vd"); } }
    }
}
