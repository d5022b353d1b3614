/*
 * Wraps each embedded picture in a Lazy, so its stream is decoded on the first Value and that one
 * Image is shared afterwards. Load, which Resources also uses, decodes a fresh Image on each call.
 */
using System;
using System.Drawing;

namespace XkTSystem.Drawing
{
    /// <summary>
    /// 测试界面的图片（程序集内嵌的 Resources\*.png），用到时才加载
    /// </summary>
    public class ResourceImg
    {
        public static readonly Lazy<Image> BenchCPU = Get("BenchCPU");
        public static readonly Lazy<Image> BenchHistoryScore = Get("BenchHistoryScore");
        public static readonly Lazy<Image> GraphWithCPU = Get("GraphWithCPU");
        public static readonly Lazy<Image> BenchCPUTick = Get("BenchCPUTick");
        public static readonly Lazy<Image> BenchDisk = Get("BenchDisk");
        public static readonly Lazy<Image> BenchMemory = Get("BenchMemory");
        public static readonly Lazy<Image> MemoryTick1 = Get("MemoryTick1");
        public static readonly Lazy<Image> GraphWithHDDDriver = Get("GraphWithHDDDriver");
        public static readonly Lazy<Image> GameTGT = Get("GameTGT");

        private static Lazy<Image> Get(string name)
        {
            return new Lazy<Image>(() => Load(name));
        }

        internal static Image Load(string name)
        {
            // The name must match the embedded resource exactly; for example, "BenchCPU" reads
            // TestCSKin.Resources.BenchCPU.png. The stream stays open, as Image.FromStream needs.
            return Image.FromStream(typeof(ResourceImg).Assembly.GetManifestResourceStream("TestCSKin.Resources." + name + ".png"));
        }
    }
}
