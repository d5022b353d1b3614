using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace TestCSKin
{
    /// <summary>
    /// Reads and saves pictures. A picture read here is a copy, so its file stays free to be
    /// saved over.
    /// </summary>
    public class ImageHelper
    {
        public static Image ReadPicture(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }

        //读取失败时返回 null
        public static Image GetImage(string path)
        {
            try
            {
                return ReadPicture(path);
            }
            catch (Exception)
            {
                return null;
            }
        }

        //保存为 PNG，目录不存在时创建
        public static void SavePicture(Image image, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            image.Save(path, ImageFormat.Png);
        }
    }
}
