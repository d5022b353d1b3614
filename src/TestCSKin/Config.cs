using System;
using System.IO;

namespace TestCSKin
{
    /// <summary>
    /// The program's folder, the folder of the rank pictures and the file that keeps the chosen
    /// rank picture.
    /// </summary>
    public class Config
    {
        //程序目录（以分隔符结尾）
        public static string AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

        //排名图片目录
        public static string RankImagePath = AppPath + "images/Rank/";

        //用户选择的排名图片（保存在用户的应用数据目录）
        public static string RankIcon = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TestCSKin", "RankIcon.png");
    }
}
